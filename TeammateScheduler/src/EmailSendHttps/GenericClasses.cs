using System.CodeDom.Compiler;

namespace TeammateScheduler.EmailSendHttps
{
    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void emailSendHttpsCompletedEventHandler(object sender, emailSendHttpsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public class emailSendHttpsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        public emailSendHttpsCompletedEventArgs(System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {

        }
    }
}
