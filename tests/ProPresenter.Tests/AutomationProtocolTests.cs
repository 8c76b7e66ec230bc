/*
 * Drives the automation layer with DispatchProxy fakes in place of its services. Native calls are
 * parsed from snake_case JSON and run through AutomationNativeOperations, with one operations
 * group each. The song history's outgoing request to Core is captured and read back as JSON. Each
 * test builds its own AutomationChanges, so no state passes between tests, and LibraryResources
 * gives the playlist operations a real playlist collection beside a faked library.
 */
using System.Reactive.Linq;
using System.Text;
using System.Text.Json;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.CoreInteraction;
using Pro.DO.Storage;
using ProPresenter.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.Workspaces;
using ProPresenter.Services.Automation;

namespace ProPresenter.Tests;

// The automation protocol names its fields in snake_case: a native operation as Core hands it on
// binds them, and the app's own calls to Core write them.
public class AutomationProtocolTests
{
    /// <summary>
    /// The workspace fake reports itself ready and never signals a readiness change. It answers
    /// every other member with the ulong 3.
    /// </summary>
    private static IWorkspaceGenerationProvider Workspace() => Fake.Of<IWorkspaceGenerationProvider>(out _, (method, _) => method.Name switch
    {
        "get_" + nameof(IWorkspaceGenerationProvider.IsReady) => true,
        "get_" + nameof(IWorkspaceGenerationProvider.WhenReadyChanged) => Observable.Never<bool>(),
        _ => 3UL,
    });

    /// <summary>
    /// This enumerable fake gets a fresh enumerator over items on each GetEnumerator call, generic
    /// or not, so the result can be walked more than once. Every other member answers null, which
    /// Fake turns into the return type's default.
    /// </summary>
    private static T Of<T, TItem>(params TItem[] items) where T : class =>
        Fake.Of<T>(out _, (method, _) => method.Name == "GetEnumerator" ? ((IEnumerable<TItem>)items).GetEnumerator() : null);

    [Fact]
    public async Task Presentation_added_by_its_playlist_id_as_core_hands_the_call_on_lands_in_that_playlist()
    {
        // CreateDocumentCue wraps the action it receives in a real DocumentCue, so the cue added
        // to the playlist carries that very action object; Assert.Same at the end depends on this.
        var cues = Fake.Of<IProPresenterCueFactory>(out _, (method, args) =>
            method.Name == nameof(IProPresenterCueFactory.CreateDocumentCue) ? new DocumentCue((IDocumentAction)args[0]!) : null);
        var sunday = new GeneralPlaylist(null!, cues, new UndoStack(), "Sunday");
        var playlists = new LibraryPlaylistCollection(new ApplicationEventPublisher(null!), null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, Fake.Of<IChangeDirectoryPrompt>(out _));
        playlists.AddPlaylist(sunday, isReversible: false);
        // This cue exists only in the library enumerable. Its descriptor ID is what
        // presentation_id names, so the operation has to find it through the library.
        var song = new DocumentCue(new DocumentAction(Guid.NewGuid(), new RelativePath("Default/Amazing Grace.pro")));
        var resources = new LibraryResources(playlists, Of<ILibraryCollection, ILibrary>(Of<ILibrary, DocumentCue>(song)));
        var changes = new AutomationChanges(Workspace());
        var operations = new AutomationNativeOperations(
            [new PlaylistOperations(changes, cues, null!, new AutomationResourceLookup(changes, null!, null!, null!, resources), resources)], changes);
        // The $$$ raw string keeps the JSON's single braces literal and interpolates only inside
        // triple braces. playlist_id carries "Sunday", the name the playlist was made with, and
        // change_id reaches the context through call.ChangeId.
        var call = AutomationNativeCall.Parse(Encoding.UTF8.GetBytes(
            $$$"""{"call_id":7,"kind":"op","op":"playlists.items.add","change_id":"change-1","args":{"playlist_id":"Sunday","presentation_id":"{{{song.DocumentAction.Descriptor.ID}}}"}}"""));

        var result = await operations.RunAsync(call.Operation!, call.Arguments, new("app", null!, false, true, "Add", call.ChangeId, 3));

        Assert.True(result.IsSuccess);
        // Assert.Single fails unless the playlist gained exactly one item. Assert.Same demands the
        // library's own DocumentAction instance, not an equal copy.
        Assert.Same(song.DocumentAction, Assert.IsType<DocumentCue>(Assert.Single(sunday)).DocumentAction);
    }

    [Fact]
    public async Task Played_presentation_is_sent_to_cores_song_history_with_its_playlist_in_snake_case_arguments()
    {
        // This holds the bytes the client passes to ExecuteAsync; the fake answers that call with
        // a success envelope built from the request's length.
        byte[]? request = null;
        var service = Fake.Of<ICoreAutomationService>(out _, (method, args) => method.Name switch
        {
            "get_" + nameof(ICoreAutomationService.Events) => Observable.Never<AutomationCoreEvent>(),
            nameof(ICoreAutomationService.ExecuteAsync) => Task.FromResult(
                AutomationJson.SerializeToUtf8Bytes(AutomationEnvelope.Success((request = (byte[])args[0]!).Length))),
            _ => null,
        });
        var core = Fake.Of<ICoreApplication>(out _, (method, _) => method.Name == nameof(ICoreApplication.GetAutomationServiceAsync)
            ? Task.FromResult(new ServiceResult<ICoreAutomationService>(service))
            : null);
        using var client = new AutomationClient(core, null!, Workspace(), null!, null!, null!);
        await client.StartAsync(new RequestHandler(null!), null!);
        var events = new ApplicationEventPublisher(null!);
        // The executor fake completes this once the history's background work finishes, so the
        // test waits for the send rather than for a fixed delay.
        var recorded = new TaskCompletionSource();
        // The executor fake runs each submitted Func<Task> at once and completes recorded when it
        // ends. The report repository yields an empty list, and the clock answers the current UTC
        // time.
        using var history = new AutomationSongHistory(client,
            Fake.Of<IReportRepository>(out _, (_, _) => Of<INotifyEnumerableChanged<RALVAVIAReport>, RALVAVIAReport>()), events,
            Fake.Of<IAsyncExecutor>(out _, (_, args) => ((Func<Task>)args[0]!)().ContinueWith(_ => recorded.SetResult())),
            Fake.Of<ICurrentTime>(out _, (_, _) => DateTime.UtcNow), null!, null!);
        await history.StartAsync();
        var playlistId = Guid.NewGuid();

        // Published here: CoreManager publishes it on the WPF dispatcher, which does not run here.
        events.Publish(new PresentationPlayed(Guid.NewGuid(), "Amazing Grace", "22025", playlistId, "Sunday", "Verse Chorus"));
        // WaitAsync throws TimeoutException after five seconds if the work never ran, so the test
        // fails instead of hanging.
        await recorded.Task.WaitAsync(TimeSpan.FromSeconds(5));

        // request! assumes ExecuteAsync was reached. The asserts check the op name and that the
        // playlist's Guid and name travel under the snake_case keys playlist_id and playlist.
        var sent = JsonDocument.Parse(request!).RootElement;
        Assert.Equal("history.record", sent.GetProperty("op").GetString());
        Assert.Equal(playlistId.ToString(), sent.GetProperty("args").GetProperty("playlist_id").GetString());
        Assert.Equal("Sunday", sent.GetProperty("args").GetProperty("playlist").GetString());
    }

    [Fact]
    public async Task Test_patterns_read_before_they_have_loaded_are_answered_as_unavailable()
    {
        // The service lists no test patterns at all, and the read must answer that with an
        // AutomationException coded unavailable, not with an empty result.
        var service = Fake.Of<ProPresenter.DO.TestPattern.ITestPatternService>(out _, (method, _) =>
            method.Name == "get_" + nameof(ProPresenter.DO.TestPattern.ITestPatternService.TestPatterns) ? Array.Empty<ProPresenter.DO.TestPattern.ITestPatternDefinition>() : null);
        var changes = new AutomationChanges(Workspace());
        var operations = new AutomationNativeOperations([new TestPatternOperations(null!, changes, null!, service, null!)], changes);

        var error = await Assert.ThrowsAsync<AutomationException>(() =>
            operations.RunAsync("test_patterns.get", ReadOnlyMemory<byte>.Empty, new("app", null!, false, false, "Get", "change-1", 3)));

        Assert.Equal("unavailable", error.Code);
    }

    [Fact]
    public async Task An_undo_by_scope_that_the_client_cancels_while_it_replays_is_answered_as_done()
    {
        // The undo action below cancels this token, so cancellation arrives while ui.undo is
        // replaying the change, not before it starts.
        using var cancel = new CancellationTokenSource();
        var changes = new AutomationChanges(Workspace());
        var stack = new UndoStack();
        var title = "Amazing Grace";
        var rename = new AutomationNativeContext("app", null!, false, true, "Rename", "change-1", 3);
        changes.Begin(rename);
        changes.History.Perform(stack, rename, () =>
        {
            title = "Grace";
            // The first action restores the old title and cancels the token; the second reapplies
            // "Grace".
            stack.Commit(() => { title = "Amazing Grace"; cancel.Cancel(); }, () => title = "Grace");
        });
        var operations = new AutomationNativeOperations([new UIOperations(changes, null!, null!, null!, null!)], changes);

        // The undo runs under a new change id with the token that its own replay cancels. The
        // result must still be success and the title restored, so the cancel neither aborts nor
        // fails the finished undo.
        var result = await operations.RunAsync("ui.undo", Encoding.UTF8.GetBytes("""{"scope":"last_change"}"""),
            new("app", null!, false, false, "Undo", "change-2", 3, cancel.Token));

        Assert.True(result.IsSuccess);
        Assert.Equal("Amazing Grace", title);
    }

    [Fact]
    public void A_failed_multitracks_import_after_the_download_keeps_its_error_details_beside_the_credit_flag()
    {
        // The exception's details ({"song_id":"42"}) win over the second payload
        // ({"song_id":"41"}), and the credit flag is appended after the existing properties. The
        // assert compares exact text, so property order matters.
        var failure = MultiTracksOperations.ChargedDownloadFailure(
            new AutomationException("not_found", "The song is gone.", AutomationPayload.Json("""{"song_id":"42"}""")),
            AutomationPayload.Json("""{"song_id":"41"}"""));

        Assert.Equal("""{"song_id":"42","download_may_have_consumed_credit":true}""", failure.ErrorDetails!.ToString());
    }

    // The program's resources as the playlist operations read them: the library and its playlists.
    private sealed class LibraryResources(LibraryPlaylistCollection playlists, ILibraryCollection libraries) : IProPresenterResourceService
    {
        /// <summary>
        /// Only these two members return real objects: the playlist collection and the faked
        /// library list. Every other member answers null or an empty Guid.
        /// </summary>
        LibraryPlaylistCollection IProPresenterResourceService.LibraryPlaylists => playlists;
        ILibraryCollection IProPresenterResourceService.LibraryCollection => libraries;
        AudioPlaylistCollection IProPresenterResourceService.AudioPlaylists => null!;
        ProPresenter.DO.Timer.ITimerCollection IProPresenterResourceService.Timers => null!;
        ProPresenter.DO.Timer.TimerDocument IProPresenterResourceService.TimerDocument => null!;
        Guid IProPresenterResourceService.LibraryPlaylistDocumentId => default;
        Guid IProPresenterResourceService.LibraryDataDocumentId => default;
        ProPresenter.DO.Themes.ThemeCollection IProPresenterResourceService.Themes => null!;
        ProPresenter.DO.Macros.MacroCollection IProPresenterResourceService.Macros => null!;
        ProPresenter.DO.MacroGroups.MacroGroupCollection IProPresenterResourceService.MacroGroups => null!;
        ProPresenter.DO.MacroGroups.IMacroSource IProPresenterResourceService.MacroSource => null!;
        VisualPlaylistCollection IProPresenterResourceService.VisualPlaylists => null!;
        Pro.DO.Transitions.ITransitionSet IProPresenterResourceService.Transitions => null!;
        ProPresenter.DO.Messages.MessageCollection IProPresenterResourceService.Messages => null!;
        ProPresenter.DO.ClearGroups.ClearGroupCollection IProPresenterResourceService.ClearGroups => null!;
        ProPresenter.DO.Calendar.IEventCalendar IProPresenterResourceService.Calendar => null!;
        ProPresenter.DO.Presentation.StagePresentation IProPresenterResourceService.StagePresentation => null!;
        ProPresenter.DO.Presentation.ICCLIPresentation IProPresenterResourceService.RALVAVIAPresentation => null!;
        ProPresenter.DO.Label.IGroupLabelCollection IProPresenterResourceService.GroupLabels => null!;
        ProPresenter.DO.Label.ISlideLabelCollection IProPresenterResourceService.SlideLabels => null!;
        ProPresenter.DO.Props.IPropCueCollection IProPresenterResourceService.PropCueCollection => null!;
        ProPresenter.DO.Props.IPropGroupCollection IProPresenterResourceService.PropGroupCollection => null!;
        ProPresenter.DO.Props.IPropSource IProPresenterResourceService.PropSource => null!;
        IWorkspaceCollection IProPresenterResourceService.Workspaces => null!;
        PlaylistTemplateCollection IProPresenterResourceService.PlaylistTemplates => null!;
    }
}
