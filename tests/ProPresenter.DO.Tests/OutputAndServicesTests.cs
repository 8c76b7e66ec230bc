/*
 * Tests the data layer's outputs and outside services, each with small local collaborators. Inert
 * answers every interface call with a default, and LatePluggedDevice raises a property change when
 * plugged in. CallbackRecorder keeps the analytics callbacks, Api and RunningVersion give the
 * upgrade client a host and a build number, and ManualTimers hands the calendar's periodic
 * callback to the test. The update check runs against an HttpListener on a free loopback port,
 * where ServeUpgradeFeedAsync answers one request per check and asserts on its path and platform.
 */
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Web;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Versioning;
using Pro.Web.Services;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.CloudDiagnostics;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Updates;
using ProtoEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;
using ProtoWorkspaceCreation = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.WorkspaceCreation;

namespace ProPresenter.DO.Tests;

// Outputs and services of 038: a screen's output configuration saved and reloaded, an analytics event
// handed to its publisher, the upgrade feed asked of a local listener, and a calendar event fired by
// the calendar's timer.
public class OutputAndServicesTests
{
    // Answers every call with the default value; the collaborators these tests do not exercise.
    public class Inert : DispatchProxy
    {
        /// <summary>
        /// DispatchProxy.Create builds an object at run time that implements T and routes every
        /// call to Invoke below; T must be an interface.
        /// </summary>
        public static T Of<T>() => Create<T, Inert>();

        protected override object? Invoke(MethodInfo? method, object?[]? args)
            => method!.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }

    [Fact]
    public void Screen_output_configuration_is_saved_and_reloaded()
    {
        var screen = new Screen
        {
            Bounds = new Rect<double>(new Vector2<double>(0, 0), new Vector2<double>(1280, 720)),
            Rotation = 90,
            IsAspectRatioLocked = true,
        };

        var saved = screen.Serialize();
        var reloaded = new Screen();
        reloaded.Deserialize(saved);

        Assert.Equal(screen.ID, reloaded.ID);
        Assert.Equal(90, reloaded.Rotation);
        Assert.True(reloaded.IsAspectRatioLocked);
        // Saving the reloaded screen again must give the first saved form, so any field lost on
        // the round trip shows up as a difference.
        Assert.Equal(saved, reloaded.Serialize());
    }

    // A placeholder output whose hardware is plugged in later, as when a stored screen's device is found at start.
    private sealed class LatePluggedDevice(Vector2<int> size) : PlaceholderDevice(size)
    {
        private bool _attached;

        public override bool IsAttached => _attached;

        public void PlugIn()
        {
            _attached = true;
            // The test relies on this notification to make the output options recompute their tile
            // for the attached device.
            OnPropertyChanged(nameof(IsAttached));
        }
    }

    [Fact]
    public void Output_tile_is_recomputed_for_the_device_size_once_the_device_is_attached()
    {
        var device = new LatePluggedDevice(new Vector2<int>(3840, 2160));
        var output = new HardwareScreenRectangleOptions { OutputDevice = device, SubrectTargetMode = SubrectTargetMode.TwoByOne, SubrectTargetIndex = 1 };

        device.PlugIn();

        // Two by one splits the 3840 by 2160 device into two 1920-wide halves side by side. Index
        // 1 is the right half, starting at x 1920 with the full 2160 height.
        Assert.Equal(new Rect<double>(new Vector2<double>(1920, 0), new Vector2<double>(1920, 2160)), output.Subrect);
    }

    private sealed class CallbackRecorder : IAnalyticsCallbackHandler
    {
        /// <summary>
        /// Each callback's event name and its key and value pairs, in the order they arrive.
        /// </summary>
        public List<(string Name, (string key, string value)[] Properties)> Received { get; } = [];

        public void Handle(string name, (string key, string value)[] properties) => Received.Add((name, properties));
    }

    [Fact]
    public void Workspace_creation_event_is_built_and_handed_to_the_publishers_handlers()
    {
        var recorder = new CallbackRecorder();
        // Both handlers go on the static EventPublisher, so they stay after this test; the single
        // assert below matches by event name, so other events received do not count.
        EventPublisher.AddHandler(new DebugEventHandler());
        EventPublisher.AddCallbackHandler(recorder);

        new WorkspaceAnalyticsEventPublisher().WorkspaceCreation(WorkspaceCreationSource.Settings, TimeSpan.FromSeconds(2.8));

        var (name, properties) = Assert.Single(recorder.Received, r => r.Name == nameof(WorkspaceCreationEvent));
        // The event arrives as one property whose value is the protobuf event in JSON, and its 2.8
        // s duration is stored as 2 whole seconds.
        var sent = ProtoEvent.Parser.ParseJson(Assert.Single(properties).value);
        Assert.Equal(2UL, sent.WorkspaceCreation.DurationSeconds);
        Assert.Equal(ProtoWorkspaceCreation.Types.Source.Settings, sent.WorkspaceCreation.Source);
    }

    [Fact]
    public void Library_create_event_carries_its_source()
    {
        // Serialize's result is cast to the protobuf event so the library creation source can be
        // read.
        var created = (ProtoEvent)new LibraryCreateEvent(LibraryCreateSource.OutlineAddButton).Serialize();
        Assert.Equal(Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Library.Types.Source.OutlineAddButton, created.CreateLibrary.Source);
    }

    [Fact]
    public void Diff_push_is_logged_as_a_cloud_library_event()
    {
        var pushed = (ProtoEvent)new LogDiffPushedEvent("doc", "Song", "ws", "peer", "vv", "pushed").Serialize();
        Assert.Equal(Pro.SerializationInterop.RVProtoData.Analytics.Logs.LogSource.CloudLibrary, pushed.LogDiffPushed.Metadata.LogSource);
    }

    private sealed class Api(string host) : IApiService
    {
        public string GetTargetRedirectHost(bool includeProtocol) => host;
    }

    private sealed class RunningVersion(int build) : IVersionInfoProvider
    {
        /// <summary>
        /// Only the build part changes between checks; the display strings and dates are fixed.
        /// </summary>
        public Version AppVersion => new(7, 9, build, 1);
        public string ShortDisplayAppVersion => "7.9.1";
        public string FullDisplayAppVersion => $"7.9.1 ({build})";
        public Version OSVersion => new(10, 0, 19045);
        public DateTime BuildDate => new(2026, 1, 1);
        public DateTime InstallDate => new(2026, 1, 2);
    }

    // The upgrade service answers with the builds newer than the build number the client sends.
    private static async Task ServeUpgradeFeedAsync(HttpListener listener, int newestBuild)
    {
        var context = await listener.GetContextAsync();
        Assert.Equal("/pro/upgrade", context.Request.Url!.AbsolutePath);
        var query = HttpUtility.ParseQueryString(context.Request.Url.Query);
        Assert.Equal("win32", query["platform"]);
        // Only a build newer than the sent buildNumber is listed: 120 against 110 gives one entry,
        // and 120 against 120 gives an empty list. A missing buildNumber makes int.Parse throw.
        var upgrades = newestBuild > int.Parse(query["buildNumber"]!)
            ? $$"""[{"buildNumber":{{newestBuild}},"version":"7.9.2","minOSVersion":"10.0","downloadUrl":"http://127.0.0.1/setup.exe","isBeta":false,"isAvailable":true}]"""
            : "[]";
        // With $$ raw strings, {{...}} marks the interpolation holes, so single braces in the JSON
        // stay literal.
        var body = Encoding.UTF8.GetBytes($$"""{"isNonProductionActive":false,"releaseNotes":"notes","upgrades":{{upgrades}}}""");
        context.Response.ContentType = "application/json";
        await context.Response.OutputStream.WriteAsync(body);
        // Closing the response ends the body so the client can finish reading it.
        context.Response.Close();
    }

    [Fact]
    public async Task Update_check_offers_a_newer_build_and_nothing_for_the_running_build()
    {
        // Port 0 asks the system for a free port. The probe is stopped at once so the HttpListener
        // can bind that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var host = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}";
        probe.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add(host + "/");
        listener.Start();

        // Each check starts the one-request server before fetching and awaits it afterwards, so an
        // assertion failing inside the server shows up in the test.
        async Task<AvailableSoftware?> CheckAsync(int runningBuild)
        {
            // A fresh client for each check, reporting runningBuild as its build number.
            var client = new AppUpgradeFeedClient(new RestClientFactory("tests"), new Api(host), new RunningVersion(runningBuild), new Logger());
            var served = ServeUpgradeFeedAsync(listener, newestBuild: 120);
            var result = await client.FetchAsync(isBeta: false, CancellationToken.None);
            await served;
            return result;
        }

        var older = await CheckAsync(runningBuild: 110);
        var offered = Assert.Single(older!.BuildInformation);
        Assert.Equal(120, offered.BuildNumber);
        Assert.True(offered.IsAvailable);
        // 120 over a running 110 is an upgrade, so it is not flagged as a downgrade.
        Assert.False(offered.IsDowngrade);

        var current = await CheckAsync(runningBuild: 120);
        Assert.Empty(current!.BuildInformation);
        // With no build offered, the result still carries the release notes from the response.
        Assert.Equal("notes", current.ReleaseNotes);
    }

    // The calendar's check timer: the test runs its tick when it moves its clock on.
    private sealed class ManualTimers : ITimerFactory
    {
        /// <summary>
        /// Starts as a no-op, so a Tick before any timer is created does nothing.
        /// </summary>
        public Action Tick { get; private set; } = () => { };

        public IPeriodicTimer CreatePeriodic(TimeSlice interval, Action callback) => CreatePeriodicDispatched(interval, callback);

        /// <summary>
        /// Keeps only the latest callback and returns an inert timer, whose every call gives a
        /// default.
        /// </summary>
        public IPeriodicTimer CreatePeriodicDispatched(TimeSlice interval, Action callback)
        {
            Tick = callback;
            return Inert.Of<IPeriodicTimer>();
        }

        /// <summary>
        /// No callback is kept for one-shot timers, so their work never runs in these tests.
        /// </summary>
        public IOneShotTimer CreateOneShot(TimeSlice delay, Action callback) => Inert.Of<IOneShotTimer>();

        public IOneShotTimer CreateOneShotDispatched(TimeSlice delay, Action callback) => Inert.Of<IOneShotTimer>();
    }

    [Fact]
    public async Task Calendar_event_fires_when_the_clock_reaches_its_start()
    {
        var timers = new ManualTimers();
        var calendar = new EventCalendar(timers, Inert.Of<IProPresenterDOFactoryProvider>(), Inert.Of<Pro.Common.Dispatcher.IUiScheduler>(),
            Inert.Of<Pro.DO.Triggering.IActionBinderFactory>(), Inert.Of<IChangeDirectoryPrompt>());
        var fired = new List<Event>();
        calendar.EventTriggered += fired.Add;
        // The start is one second ahead in wall-clock time, so the first tick comes before it.
        var service = new Event { Name = "Service", StartDate = DateTime.Now.AddSeconds(1) };
        calendar.AddEvent(service);

        timers.Tick();
        Assert.Empty(fired);

        // After 1.2 s the start has passed, so the next tick fires the event and makes it the
        // active one.
        await Task.Delay(TimeSpan.FromSeconds(1.2));
        timers.Tick();
        Assert.Same(service, Assert.Single(fired));
        Assert.Same(service, calendar.ActiveEvent);

        // A further tick does not fire the same event again.
        timers.Tick();
        Assert.Single(fired);
    }
}
