/*
 * Unit tests for the scheduler's exception, error-code enum and email completion types. They check
 * that the connection-string exception can be caught by its own type and survives a
 * BinaryFormatter round trip, that the enum keeps fixed names, numbers and descriptions, and that
 * completion arguments hand back the exact objects given.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using TeamMate.OfficeTma.Models;
using TeammateScheduler;
using TeammateScheduler.EmailSendHttps;
using Xunit;

public class JobTests
{
    [Fact]
    public void InvalidConnectionStringIsCaughtApartAndSurvivesBinarySerialization()
    {
        // The cast selects the Action overload of Assert.Throws for a lambda whose body only
        // throws.
        var caught = Assert.Throws<TeamMateSvcInvalidConnectionStringException>(
            (Action)(() => throw new TeamMateSvcInvalidConnectionStringException("bad", new FormatException("inner"))));
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, caught);
        // Serialize leaves the stream at its end, so it is rewound before Deserialize reads it
        // back.
        stream.Position = 0;
        var copy = Assert.IsType<TeamMateSvcInvalidConnectionStringException>(formatter.Deserialize(stream));
        Assert.Equal("bad", copy.Message);
        // The inner exception is checked too, so it must be serialized along with the outer one.
        Assert.Equal("inner", copy.InnerException.Message);
    }

    [Fact]
    public void CodeErrorsKeepTheirNumbersAndDescriptions()
    {
        // Enum.GetValues returns values in ascending numeric order, so the joined string pins
        // names, numbers and order at once.
        var codes = Enum.GetValues(typeof(CodeErrorEnum)).Cast<CodeErrorEnum>().Select(c => c + "=" + (int)c);
        // The gaps at 5 and 9 are part of the expected sequence.
        Assert.Equal("NoError=0,Run=1,UpdateQuery=2,SimpleAppend=3,NumberAnalytics=4,IncompleteInputs=6,ExcelCrash=7,"
            + "ExcelNotLaunched=8,ResultsNotSaved=10,UnexpectedPopup=11,TimeOut=12,TMAError=13,UnexpectedError=14,OtherError=15",
            string.Join(",", codes));
        var field = typeof(CodeErrorEnum).GetField(CodeErrorEnum.SimpleAppend.ToString());
        Assert.Equal("SimpleAppend Error", ((DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute))).Description);
    }

    [Fact]
    public void CompletedHandlerReceivesErrorCancelledFlagAndUserState()
    {
        var error = new TimeoutException();
        var state = new object();
        emailSendHttpsCompletedEventArgs received = null;
        // The lambda captures received, so invoking the handler stores the arguments for the
        // asserts.
        emailSendHttpsCompletedEventHandler handler = (sender, e) => received = e;
        handler(this, new emailSendHttpsCompletedEventArgs(error, true, state));
        // Assert.Same compares references, proving the error and state objects are passed through
        // unchanged.
        Assert.Same(error, received.Error);
        Assert.True(received.Cancelled);
        Assert.Same(state, received.UserState);
    }
}
