/*
 * Shows three behaviours in a console run: the invalid-connection-string exception is caught
 * before the general Exception handler, an error code's number and Description attribute are read
 * through reflection, and a completion handler is invoked once with an error and once without.
 */
using System;
using System.ComponentModel;
using TeamMate.OfficeTma.Models;
using TeammateScheduler;
using TeammateScheduler.EmailSendHttps;

static class Program
{
    static void Main()
    {
        try
        {
            throw new TeamMateSvcInvalidConnectionStringException("Server= is empty");
        }
        catch (TeamMateSvcInvalidConnectionStringException e)
        {
            Console.WriteLine("Invalid connection string: " + e.Message);
        }
        catch (Exception e)
        {
            Console.WriteLine("Other failure: " + e.Message);
        }
        var code = CodeErrorEnum.TimeOut;
        // The Description attribute sits on the enum's field, so the field is looked up by the
        // value's name.
        var field = typeof(CodeErrorEnum).GetField(code.ToString());
        Console.WriteLine((int)code + " " + ((DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute))).Description);
        // For the second call Error is null, so the null-conditional yields null and the message
        // after "error" prints empty.
        emailSendHttpsCompletedEventHandler handler = (sender, e) => Console.WriteLine(e.UserState + ": error " + e.Error?.Message + ", cancelled " + e.Cancelled);
        handler(null, new emailSendHttpsCompletedEventArgs(new TimeoutException("timed out"), false, "first"));
        handler(null, new emailSendHttpsCompletedEventArgs(null, false, "second"));
    }
}
