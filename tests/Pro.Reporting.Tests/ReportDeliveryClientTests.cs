/*
 * Checks ReportDeliveryClient once it is notified of the current session. It must stage that
 * session's published messages as JSON lines in one file under the crash folder and leave out
 * messages from other sessions.
 */
using Pro.Reporting.CrashRecovery;

namespace Pro.Reporting.Tests;

public class ReportDeliveryClientTests
{
  [Fact]
  public void A_breadcrumb_of_the_session_reaches_the_crash_reports_files()
  {
    var crashFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    try
    {
      var client = new ReportDeliveryClient(crashFolder);
      client.Notify(new ReportDeliverySettings { Enabled = true, Session = new ReportSession { Id = "session" } });
      // This message comes from a different session than the one notified, so it must not be
      // staged.
      client.Publish(new ReportMessage { SessionId = "other", Breadcrumb = new ReportBreadcrumb { Message = "Another session" } });
      client.Publish(new ReportMessage { SessionId = "session", Breadcrumb = new ReportBreadcrumb { Message = "Undo Move", Category = "User" } });

      client.StageMessages();

      // There is one file with one line: only the Undo Move breadcrumb, which parses back from
      // JSON.
      var staged = File.ReadAllLines(Assert.Single(Directory.GetFiles(crashFolder)));
      var message = ReportMessage.Parser.ParseJson(Assert.Single(staged));
      Assert.Equal("Undo Move", message.Breadcrumb.Message);
    }
    finally
    {
      if (Directory.Exists(crashFolder))
        Directory.Delete(crashFolder, true);
    }
  }
}
