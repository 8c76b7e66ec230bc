/*
 * Tests ReportingService. It covers how CaptureError turns managed and native errors into a
 * HandledReport, and how breadcrumbs reach a delivery client only after Start. It also covers how
 * graphics adapter details reach the session settings and how the release stage is picked.
 * Delivery records every publish and notify, User supplies a fixed id, and Adapter builds the
 * property set an adapter breadcrumb carries.
 */
using Pro.Common.ErrorReporting;
using Pro.Reporting.CrashRecovery;

namespace Pro.Reporting.Tests;

public class ReportingServiceTests
{
  private sealed class Delivery : IReportDeliveryClient
  {
    public List<ReportMessage> Published { get; } = [];
    public List<ReportDeliverySettings> Notified { get; } = [];
    public void Publish(ReportMessage message) => Published.Add(message);
    /// <summary>
    /// Clones so that each entry keeps the settings as they were at that call, even if the same
    /// object is changed later.
    /// </summary>
    public void Notify(ReportDeliverySettings settings) => Notified.Add(settings.Clone());
    public void StageMessages() { }
    public Task WaitForFeedbackAsync(CancellationToken cancellationToken) => Task.CompletedTask;
  }

  private sealed class User : IIdProvider
  {
    public Guid Id { get; } = Guid.NewGuid();
  }

  private static Dictionary<string, string> Adapter(string driverVersion) => new()
  {
    ["diagnostic"] = "d3d11-adapter-v1",
    ["adapter_luid"] = "0000:1234",
    ["adapter"] = "Test Adapter",
    ["vendor_id"] = "0x10DE",
    ["device_id"] = "0x2484",
    ["driver_version"] = driverVersion,
  };

  [Fact]
  public void CaptureError_FlattensInnerExceptionsParentFirst_WithProperties()
  {
    var inner = new InvalidOperationException("inner");
    // The tree is aggregate, then middle, then inner, with last as a second child of the
    // aggregate.
    var error = new AggregateException("outer", new ApplicationException("middle", inner), new TimeoutException("last"));

    HandledReport report = ReportingService.CaptureError(error, ("Severity", "ERROR"), ("message", "saving failed"));

    // The list is flattened depth first with each parent before its children. Inner, the middle's
    // child, therefore comes before last and sits at index 2.
    Assert.Equal(["System.AggregateException", "System.ApplicationException", "System.InvalidOperationException", "System.TimeoutException"],
                 report.Exceptions.Select(e => e.Type));
    Assert.Equal("inner", report.Exceptions[2].Message);
    Assert.Equal("ERROR", report.Resources["Severity"]);
    Assert.Equal("saving failed", report.Resources["message"]);
  }

  [Fact]
  public void CaptureError_NativeError_PropertiesOverwriteOriginAndLinesAreClamped()
  {
    var error = new NativeError("panic", "index out of range", "core.rs", 12,
                                [new NativeStackFrame("core::render", "render.rs", uint.MaxValue, 0xDEADBEEF)]);

    HandledReport report = ReportingService.CaptureError(error, ("Origin file", "overridden.rs"));

    var exception = Assert.Single(report.Exceptions);
    Assert.Equal("panic", exception.Type);
    var frame = Assert.Single(exception.Frames);
    // The line is clamped to int.MaxValue, while the instruction address keeps its full value.
    Assert.Equal(int.MaxValue, frame.Line);
    Assert.Equal(0xDEADBEEFUL, frame.InstructionAddress);
    // The Origin file property passed in replaces core.rs from the error. Origin line was not
    // passed, so it keeps the error's 12.
    Assert.Equal("overridden.rs", report.Resources["Origin file"]);
    Assert.Equal("12", report.Resources["Origin line"]);
  }

  [Fact]
  public void Breadcrumbs_AreDroppedBeforeStart_AndPublishedWithTheSessionAfter()
  {
    // Sets the crash session's phase before the service is made; the assertions below compare
    // against CrashSession.Current's session id.
    CrashSession.SetPhase("Starting application");
    var delivery = new Delivery();
    using var service = new ReportingService(delivery, new User());

    // This breadcrumb is left before Start, so it is dropped and never published.
    service.LeaveBreadcrumb("before start", BreadcrumbType.User);
    service.Start();
    service.LeaveBreadcrumb("Undo Move", BreadcrumbType.User, ("Action key", "MOVE"));

    // Start notifies once, with a session whose id matches the current crash session's.
    var settings = Assert.Single(delivery.Notified);
    Assert.Equal(CrashSession.Current!.Data.SessionId, settings.Session.Id);
    var message = Assert.Single(delivery.Published);
    Assert.Equal(settings.Session.Id, message.SessionId);
    Assert.Equal(ReportMessage.ContentOneofCase.Breadcrumb, message.ContentCase);
    Assert.Equal("Undo Move", message.Breadcrumb.Message);
    Assert.Equal("User", message.Breadcrumb.Category);
    Assert.Equal("MOVE", message.Breadcrumb.Properties["Action key"]);
    // A second Start throws.
    Assert.Throws<InvalidOperationException>(service.Start);
  }

  [Fact]
  public void AdapterDiagnostics_NotifyOncePerChange_AndIncompleteOnesAreNotRetained()
  {
    var delivery = new Delivery();
    using var service = new ReportingService(delivery, new User());
    service.Start();

    // The first adapter breadcrumb changes the session settings and notifies; the identical second
    // one changes nothing.
    service.LeaveBreadcrumb("adapter", BreadcrumbType.State, Adapter("31.0.15.3623"));
    service.LeaveBreadcrumb("adapter", BreadcrumbType.State, Adapter("31.0.15.3623"));
    var incomplete = Adapter("");
    incomplete["adapter_luid"] = "0000:5678";
    // An empty driver version under a new adapter_luid is not retained, so there is no further
    // notify.
    service.LeaveBreadcrumb("adapter", BreadcrumbType.State, incomplete);

    // One notify comes from Start and one from the first adapter. The retained adapter is keyed by
    // its adapter_luid.
    Assert.Equal(2, delivery.Notified.Count);
    var retained = Assert.Single(delivery.Notified[1].Session.GraphicsAdapters);
    Assert.Equal("0000:1234", retained.Key);
    Assert.Equal("31.0.15.3623", retained.Value.DriverVersion);
    // All three breadcrumbs are still published, whatever they did to the settings.
    Assert.Equal(3, delivery.Published.Count);
  }

  [Theory]
  [InlineData("beta", "LOCAL_DEBUG", "1.0.0.0", "beta")]
  [InlineData(null, "LOCAL_DEBUG", "1.0.0.0", "debug")]
  [InlineData(null, "main-1234", "1.0.0.0", "main")]
  [InlineData(null, "2025.1.0 (1)", "2025.1.0.0", "daily")]
  [InlineData(null, "20.999.999 (1)", "20.999.1.999", "development")]
  [InlineData(null, "20.1.2 (3)", "20.1.3.2", "production")]
  public void ReleaseStage_FollowsRequestAndVersion(string? requested, string display, string version, string expected)
  {
    // A requested stage is returned as given. Otherwise the display string and version decide the
    // stage, as the rows above list.
    Assert.Equal(expected, ReportingService.GetReleaseStage(requested, display, Version.Parse(version)));
  }
}
