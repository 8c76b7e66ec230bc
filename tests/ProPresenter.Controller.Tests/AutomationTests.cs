/*
 * Tests AutomationNativeOperations running named operations as a command-line caller would.
 * calendar.active.set runs as a dry run, which previews the change and keeps no undo entry, and as
 * a real run, which changes the calendar and records an undo entry under the change id. An unknown
 * name throws AutomationException, while badly typed or unknown arguments come back as an error
 * reply without touching the calendar. A last test runs a ProContent group listing and then a
 * group fetch against a proxy catalog.
 */
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP.Results;
using Pro.Common.Time.Timer;
using Pro.DO.Triggering;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Content;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Controller.Tests;

// Automation: a named operation run through the operations' registry as the command line sends
// it, once as a dry run and once for real, and a name no domain registered.
public class AutomationTests
{
    /// <summary>
    /// Scheduled work runs on Rx's DefaultScheduler, with no UI thread involved.
    /// </summary>
    private sealed class UiScheduler : IUiScheduler
    {
        public IScheduler Scheduler => DefaultScheduler.Instance;
    }

    /// <summary>
    /// The workspace is always ready at generation 3, the same 3 that Context passes.
    /// </summary>
    private sealed class Workspace : IWorkspaceGenerationProvider
    {
        public bool IsReady => true;
        public ulong Generation => 3;
        public IObservable<bool> WhenReadyChanged => Observable.Return(true);
    }

    /// <summary>
    /// The calendar's collaborators are Answers proxies that return default values; the calendar
    /// starts active.
    /// </summary>
    private readonly EventCalendar _calendar = new(new TimerFactory(new UiScheduler()), Answers.Of<IProPresenterDOFactoryProvider>(),
        new UiScheduler(), Answers.Of<IActionBinderFactory>(), Answers.Of<IChangeDirectoryPrompt>());

    private AutomationNativeOperations Operations()
    {
        var changes = new AutomationChanges(new Workspace());
        var resources = new CalendarResources(_calendar);
        // The same AutomationChanges instance is handed to the calendar domain and to the
        // registry.
        return new AutomationNativeOperations([new CalendarOperations(null!, null!, changes, resources)], changes);
    }

    /// <summary>
    /// Every call uses the change id "change-1", which the undo checks look up; only the dry-run
    /// flag varies.
    /// </summary>
    private static AutomationNativeContext Context(bool dryRun) => new("tests", "cli", dryRun, true, "Calendar", "change-1", 3);

    /// <summary>
    /// WriteMembers writes only members, so they are wrapped in an object here. The inner using
    /// disposes the writer, which flushes it before the stream is read.
    /// </summary>
    private static JsonElement Reply(AutomationResult result)
    {
        using var stream = new MemoryStream();
        using (var writer = new Utf8JsonWriter(stream))
        {
            writer.WriteStartObject();
            result.WriteMembers(writer);
            writer.WriteEndObject();
        }
        return JsonDocument.Parse(stream.ToArray()).RootElement;
    }

    private static readonly byte[] Deactivate = Encoding.UTF8.GetBytes("""{"active":false}""");

    [Fact]
    public async Task Dry_run_previews_the_change_and_leaves_the_calendar_as_it_was()
    {
        var operations = Operations();
        Assert.True(_calendar.IsActive);

        var reply = Reply(await operations.RunAsync("calendar.active.set", Deactivate, Context(dryRun: true)));

        Assert.True(reply.GetProperty("ok").GetBoolean());
        var preview = reply.GetProperty("result").GetProperty("preview");
        Assert.False(preview.GetProperty("active").GetBoolean());
        // previous reports the calendar's state before the change, which is active.
        Assert.True(preview.GetProperty("previous").GetBoolean());
        Assert.True(_calendar.IsActive);
        Assert.False(operations.HasUndoEntry("change-1"));
    }

    [Fact]
    public async Task Real_run_changes_the_calendar_and_keeps_an_undo_entry_under_its_change_id()
    {
        var operations = Operations();

        var reply = Reply(await operations.RunAsync("calendar.active.set", Deactivate, Context(dryRun: false)));

        Assert.True(reply.GetProperty("ok").GetBoolean());
        var result = reply.GetProperty("result");
        Assert.False(result.GetProperty("active").GetBoolean());
        Assert.True(result.GetProperty("previous").GetBoolean());
        Assert.False(_calendar.IsActive);
        Assert.True(operations.HasUndoEntry("change-1"));
    }

    [Fact]
    public async Task Unknown_operation_is_refused_as_not_supported()
    {
        // An unknown operation name throws, whereas the argument errors below come back as a reply
        // with ok false.
        var error = await Assert.ThrowsAsync<AutomationException>(() => Operations().RunAsync("calendar.active.toggle", Deactivate, Context(dryRun: false)));

        Assert.Equal("not_supported", error.Code);
        Assert.Contains("calendar.active.toggle", error.Message);
    }

    [Fact]
    public async Task Argument_of_the_wrong_type_is_refused_with_its_path_before_the_handler_runs()
    {
        var reply = Reply(await Operations().RunAsync("calendar.active.set", Encoding.UTF8.GetBytes("""{"active":"no"}"""), Context(dryRun: false)));

        Assert.False(reply.GetProperty("ok").GetBoolean());
        var error = reply.GetProperty("error");
        Assert.Equal("invalid_arguments", error.GetProperty("code").GetString());
        // The message names the JSON path of the offending field, here $.active.
        Assert.Equal("Invalid argument at $.active.", error.GetProperty("message").GetString());
        Assert.True(_calendar.IsActive);
    }

    [Fact]
    public async Task Argument_the_operation_does_not_know_is_refused_before_the_handler_runs()
    {
        // "actve" is not an argument of the operation, so the call is refused even though "active"
        // is valid.
        var reply = Reply(await Operations().RunAsync("calendar.active.set", Encoding.UTF8.GetBytes("""{"active":false,"actve":true}"""), Context(dryRun: false)));

        Assert.False(reply.GetProperty("ok").GetBoolean());
        Assert.Equal("invalid_arguments", reply.GetProperty("error").GetProperty("code").GetString());
        Assert.True(_calendar.IsActive);
    }

    // A catalog that answers only the sticker filter, as it does for its sticker groups.
    public class StickerCatalog : DispatchProxy
    {
        /// <summary>
        /// Every call gets a completed Task of IRequestResult. Calls without the Stickers filter
        /// get an ErrorResult; GetRootGroupsAsync gets one group "g1", and any other method gets
        /// group "g1" named "Stickers".
        /// </summary>
        protected override object? Invoke(MethodInfo? method, object?[]? args) => Task.FromResult<IRequestResult>(
            !args!.Contains(ProContentAssetTypeFilter.Stickers) ? new ErrorResult()
            : method!.Name == "GetRootGroupsAsync" ? new SuccessResult<Groups>(new() { Items = [new() { Id = "g1" }] })
            : new SuccessResult<Group>(new() { Id = "g1", DisplayName = "Stickers" }));
    }

    [Fact]
    public async Task Group_listed_with_the_sticker_type_is_fetched_with_the_sticker_filter()
    {
        var changes = new AutomationChanges(new Workspace());
        var operations = new AutomationNativeOperations([new ProContentOperations(changes, null!, DispatchProxy.Create<IProContentConsumer, StickerCatalog>(), null!, null!, null!)], changes);
        // The listing is run first with the sticker asset type, before the fetch of one group.
        await operations.RunAsync("procontent.groups.list", """{"asset_types":["sticker"]}"""u8.ToArray(), Context(dryRun: false));

        var reply = Reply(await operations.RunAsync("procontent.group.get", """{"group_id":"g1"}"""u8.ToArray(), Context(dryRun: false)));

        // The name "Stickers" comes only from the proxy's success branch, so the fetch must have
        // passed the Stickers filter.
        Assert.Equal("Stickers", reply.GetProperty("result").GetProperty("name").GetString());
    }
}
