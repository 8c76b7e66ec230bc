/*
 * Tests the remote-control protocol. Each message is an HTTP-style header, a blank line and an XML
 * body; RVRemoteCommandParser parses it and runs it through the delegates set on the shared
 * RVRemoteCommandHandler.Instance. Login answers are decoded back to an access mode, a
 * connection's AccessMode decides whether a command runs, and two timer formatting helpers are
 * checked. Because the handler is one shared instance, each test assigns the delegate it relies on
 * before running.
 */
using ProPresenter.BO.Tools.ProRemote;
using ProPresenter.BO.Tools.ProRemote.ProRemote_Commands;
using ProPresenter.BO.Tools.TimerControl;
using System.Runtime.CompilerServices;

namespace ProPresenter.BO.Tools.Tests;

public class RVRemoteCommandParserTests
{
    /// <summary>
    /// Content-length is 0 whatever the body holds, and IsLoginCommand must hand this header back
    /// unchanged.
    /// </summary>
    private const string Header = "POST / HTTP/1.1\r\nContent-length: 0\r\nContent-type: text/xml";

    /// <summary>
    /// The header and the body are separated by CRLF CRLF, as in HTTP.
    /// </summary>
    private static string Message(string xml) => Header + "\r\n\r\n" + xml;

    [Fact]
    public void A_login_request_is_read_and_its_answer_decodes_to_the_granted_access()
    {
        RVRemoteCommandHandler.Instance.RemoteLoginCmdExecute =
            password => password == "secret" ? RVRemoteAccessMode.Controller : RVRemoteAccessMode.None;
        string request = Message("<loginRequest password=\"secret\" imageSize=\"120\" />");

        Assert.True(RVRemoteCommandParser.IsLoginCommand(request, out var imageSize, out var header));
        Assert.Equal(120, imageSize.Width);
        Assert.Equal(Header, header);

        // Single also asserts that the login produces exactly one answer message.
        string answer = RVRemoteCommandParser.ExecuteCommand(new RVRemoteConnection(), request).Single();

        Assert.True(RVRemoteCommandParser.IsLoginSuccessfull(answer, out var access));
        Assert.Equal(RVRemoteAccessMode.Controller, access);
    }

    [Fact]
    public void A_wrong_password_answers_failure()
    {
        RVRemoteCommandHandler.Instance.RemoteLoginCmdExecute =
            password => password == "secret" ? RVRemoteAccessMode.Controller : RVRemoteAccessMode.None;

        string answer = RVRemoteCommandParser.ExecuteCommand(new RVRemoteConnection(), Message("<loginRequest password=\"guess\" />")).Single();

        Assert.False(RVRemoteCommandParser.IsLoginSuccessfull(answer, out var access));
        Assert.Equal(RVRemoteAccessMode.None, access);
    }

    [Fact]
    public void An_observer_cannot_trigger_a_slide()
    {
        int triggered = 0;
        RVRemoteCommandHandler.Instance.RemoteSlideTriggerCmdExecute = (path, index) => triggered++;
        string trigger = Message("<slideTrigger presentationPath=\"Song.pro6\" slideIndex=\"2\" />");

        // An observer's trigger yields no answers and never reaches the delegate, while the same
        // message on a controller connection calls it once.
        Assert.Empty(RVRemoteCommandParser.ExecuteCommand(new RVRemoteConnection { AccessMode = RVRemoteAccessMode.Observer }, trigger));
        Assert.Equal(0, triggered);

        RVRemoteCommandParser.ExecuteCommand(new RVRemoteConnection { AccessMode = RVRemoteAccessMode.Controller }, trigger);
        Assert.Equal(1, triggered);
    }

    [Fact]
    public void A_timer_shows_hours_only_from_one_hour_up()
    {
        Assert.Equal("1:05:09", RVRemoteTimerValuesCommand.GetStringFromTimeSpan(new TimeSpan(1, 5, 9)));
        Assert.Equal("04:07", RVRemoteTimerValuesCommand.GetStringFromTimeSpan(new TimeSpan(0, 4, 7)));
    }

    [Fact]
    public void A_timer_end_time_of_one_hour_is_sent_with_two_hour_digits()
    {
        // Made without its constructor, which starts a Windows multimedia timer.
        var timer = (RVTimerPlaceholder)RuntimeHelpers.GetUninitializedObject(typeof(RVTimerPlaceholder));
        timer.EndTime = "1:05:09";

        Assert.Equal("01:05:09", timer.EndTimeString);
    }
}
