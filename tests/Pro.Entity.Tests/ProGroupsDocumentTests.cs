/*
 * Exercises the Loro-backed entity documents. Groups and macros are added and edited through
 * observable properties, exported as full snapshots or version-vector updates, and loaded or
 * imported by a second document under another peer id. NewFactory supplies an InlineScheduler that
 * runs scheduled work at once on the test thread, and a RecordingErrorReporter that keeps
 * formatted error messages. Notifications and reported errors can therefore be asserted right
 * after the call that caused them. The last two tests drive MapCollection and
 * UnionObservableProperty directly on a LoroDoc to check rebinding and tag changes.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity.Tests;

public class ProGroupsDocumentTests
{
    [Fact]
    public void GroupAddedAndEditedIsNotifiedAndReloadsFromTheSnapshot()
    {
        var factory = NewFactory(out _);
        using var document = new ProGroupsDocumentDoc(factory, factory.Scheduler, peerId: 1);
        var fieldChanges = new List<string>();
        // WhenFieldChanges delivers the names of changed fields; adding to Groups is expected to
        // report "Groups".
        using var fieldSubscription = document.WhenFieldChanges.Subscribe(fieldChanges.Add);

        var group = new Group(factory, factory.Scheduler);
        document.Groups.Add(group);
        var names = new List<string>();
        using var nameSubscription = group.Name.WhenValueChanges.Subscribe(names.Add);
        group.Name.Set("Worship");
        group.Color.Set(new Color(1, 0.5f, 0, 1));

        Assert.Contains("Groups", fieldChanges);
        // Only the last value is checked: WhenValueChanges also delivers the current value on
        // subscribe, as the expected ["Band", "Choir"] in the next test shows.
        Assert.Equal("Worship", names[^1]);

        // A second document, with peer 2, is loaded from the first one's full snapshot; the
        // group's name and colour must survive that round trip.
        using var reloaded = new ProGroupsDocumentDoc(factory, factory.Scheduler, document.ExportFullSnapshot().ToLoroDoc()!, peerId: 2);
        var copy = Assert.Single(reloaded.Groups.Items);
        Assert.Equal("Worship", copy.Name.Value);
        Assert.Equal(new Color(1, 0.5f, 0, 1), copy.Color.Value);
    }

    [Fact]
    public void ImportedRenameReachesTheOtherPeersGroup()
    {
        var factory = NewFactory(out _);
        using var first = new ProGroupsDocumentDoc(factory, factory.Scheduler, peerId: 1);
        var group = new Group(factory, factory.Scheduler);
        first.Groups.Add(group);
        group.Name.Set("Band");
        using var second = new ProGroupsDocumentDoc(factory, factory.Scheduler, first.ExportFullSnapshot().ToLoroDoc()!, peerId: 2);
        var names = new List<string>();
        using var nameSubscription = second.Groups.Items[0].Name.WhenValueChanges.Subscribe(names.Add);

        group.Name.Set("Choir");
        // The update is taken from second's version vector, so it carries only what changed after
        // the snapshot, here the rename.
        second.Import(first.ExportUpdateFromVersionVector(second.GetVersionVector()));

        Assert.Equal("Choir", second.Groups.Items[0].Name.Value);
        Assert.Equal(["Band", "Choir"], names);
    }

    [Fact]
    public async Task UpdateArrivingAfterTheDocumentClosedIsDropped()
    {
        var factory = NewFactory(out _);
        using var first = new ProGroupsDocumentDoc(factory, factory.Scheduler, peerId: 1);
        // Not in a using block, because this document is disposed midway with DisposeAsync.
        var second = new ProGroupsDocumentDoc(factory, factory.Scheduler, first.ExportFullSnapshot().ToLoroDoc()!, peerId: 2);
        var secondVersion = second.GetVersionVector();
        first.Groups.Add(new Group(factory, factory.Scheduler));
        await second.DisposeAsync();

        // The update adds a group after second was closed; importing it into the closed document
        // must not throw.
        var error = Record.Exception(() => second.Import(first.ExportUpdateFromVersionVector(secondVersion)));

        Assert.Null(error);
    }

    [Fact]
    public void MacroAddedInsideAnAttachedCollectionIsNotifiedAndReachesTheOtherPeer()
    {
        var factory = NewFactory(out _);
        using var first = new MacrosDocumentDoc(factory, factory.Scheduler, peerId: 1);
        var collection = new IMacrosDocument.Types.MacroCollection(factory, factory.Scheduler);
        first.MacroCollections.Add(collection);
        using var second = new MacrosDocumentDoc(factory, factory.Scheduler, first.ExportFullSnapshot().ToLoroDoc()!, peerId: 2);
        var changes = new List<string>();
        // The subscription is on the collection object still held by the first document, so it
        // reports a Macros change made after that collection was attached.
        using var subscription = collection.WhenFieldChanges.Subscribe(changes.Add);

        var macro = new IMacrosDocument.Types.Macro(factory, factory.Scheduler);
        collection.Macros.Add(macro);
        macro.Name.Set("Opening");
        // The second peer must receive the macro added inside the collection, together with its
        // name.
        second.Import(first.ExportUpdateFromVersionVector(second.GetVersionVector()));

        Assert.Contains("Macros", changes);
        Assert.Equal("Opening", Assert.Single(second.MacroCollections.Items[0].Macros.Items).Name.Value);
    }

    [Fact]
    public void GroupsKeyHoldingAnotherKindOfContainerRefusesTheAddAndReportsIt()
    {
        // Builds a stored document whose "groups" key holds a map container. Adding to Groups must
        // then leave the collection empty and report an error naming 'groups'.
        var factory = NewFactory(out var errors);
        var stored = new LoroDoc();
        // The using blocks release the container handles; the empty body only creates the nested
        // map.
        using (var root = stored.GetMap("root".ToLoroContainerIdLike()))
        using (root.InsertMapContainer("groups", new LoroMap()))
        {
        }
        stored.Commit();
        using var document = new ProGroupsDocumentDoc(factory, factory.Scheduler, stored.ExportSnapshot().ToLoroDoc()!, peerId: 2);

        document.Groups.Add(new Group(factory, factory.Scheduler));

        Assert.Empty(document.Groups.Items);
        Assert.Contains(errors, message => message.Contains("'groups'"));
    }

    [Fact]
    public void GroupsReboundToAListWithANewFirstGroupKeepTheGroupThatMovedDown()
    {
        var factory = NewFactory(out _);
        var doc = new LoroDoc();
        using var root = doc.GetMap("root".ToLoroContainerIdLike());
        // A MapCollection bound straight to root's "groups" key, without a document around it.
        var groups = new MapCollection<IGroup>(root, "groups", factory, factory.Scheduler, factory.ErrorReporter);
        groups.Add(new Group(factory, factory.Scheduler));
        groups.Add(new Group(factory, factory.Scheduler));
        var first = groups.Items[0];
        first.Name.Set("Band");

        // Another peer put a new group in front and removed the last one: same length, shifted.
        using (var list = root.Get("groups")!.AsLoroMovableList())
        {
            using (list.InsertMapContainer(0, new LoroMap()))
            {
            }
            // Trace: [A, B] becomes [N, A, B] after the insert, and deleting index 2 leaves [N,
            // A]. The length is the same but A has moved to index 1.
            list.Delete(2, 1);
        }
        doc.Commit();
        // UpdateMap must keep existing Group objects by their container rather than pairing them
        // by position, so A is the same instance at index 1 with its name.
        groups.UpdateMap(root);

        Assert.Equal(2, groups.Items.Count);
        Assert.Same(first, groups.Items[1]);
        Assert.Equal("Band", groups.Items[1].Name.Value);
    }

    [Fact]
    public void UnionWhoseTagChangesInItsOwnMapTakesTheNewCase()
    {
        var factory = NewFactory(out _);
        using var doc = new LoroDoc();
        using var root = doc.GetMap("root".ToLoroContainerIdLike());
        using (var children = root.InsertMapContainer("children", new LoroMap()))
        {
            // The union's case is chosen by the __tag key inside its own map.
            children.Insert("__tag", "playlists".ToLoroValueLike());
        }
        doc.Commit();
        using var property = new UnionObservableProperty<IPlaylist.Types.IChildrenType>("children", root, new IPlaylist.Types.ChildrenTypeFactory(factory, factory.Scheduler));
        // SubscribeRoot reports paths that start at the root map; BelowRoot strips that item so
        // the property sees paths relative to root.
        using var subscription = doc.SubscribeRoot(new BelowRoot(property));

        using (var children = root.Get("children")!.AsLoroMap())
        {
            // Only the tag changes and no new container is made, yet Value must switch to the
            // Items case.
            children.Insert("__tag", "items".ToLoroValueLike());
        }
        doc.Commit();

        Assert.IsType<IPlaylist.Types.IChildrenType.Items>(property.Value);
    }

    private static ValuesFactory NewFactory(out List<string> errors)
    {
        var reporter = new RecordingErrorReporter();
        // errors is the reporter's own list, so messages reported later appear in it.
        errors = reporter.Messages;
        return new ValuesFactory(reporter, new InlineScheduler());
    }

    /// <summary>Passes each change below the "root" map on, with the root's own path item removed.</summary>
    private sealed class BelowRoot(IDiffReceiver receiver) : Subscriber
    {
        public void OnDiff(DiffEvent diff)
        {
            foreach (var change in diff.events)
            {
                // path[1..] drops the path's first item, the root map's own entry, as a span over
                // the list.
                receiver.OnDiff(System.Runtime.InteropServices.CollectionsMarshal.AsSpan(change.path)[1..], change.diff);
            }
        }
    }

    /// <summary>Runs every scheduled change at once on the calling thread.</summary>
    private sealed class InlineScheduler : IEntityScheduler
    {
        public bool IsRunningAction { get; private set; }

        public T Invoke<T>(Func<T> toCall)
        {
            // The outer flag is restored in finally, so nested Invoke calls keep IsRunningAction
            // true until the outermost call ends, even when toCall throws.
            var outer = IsRunningAction;
            IsRunningAction = true;
            try { return toCall(); }
            finally { IsRunningAction = outer; }
        }

        public void Invoke(Action toCall) => Invoke(() => { toCall(); return 0; });

        /// <summary>
        /// The work runs synchronously, so an exception is thrown to the caller instead of being
        /// stored in the returned task.
        /// </summary>
        public Task<T> InvokeAsync<T>(Func<T> toCall) => Task.FromResult(Invoke(toCall));

        public Task InvokeAsync(Action toCall) { Invoke(toCall); return Task.CompletedTask; }
    }

    private sealed class RecordingErrorReporter : IErrorReporter
    {
        public List<string> Messages { get; } = [];

        /// <summary>
        /// Messages that come with an exception get ": " and the exception's message appended after
        /// the formatted text.
        /// </summary>
        public void Error(Exception e, string message, params object[] args) => Messages.Add(string.Format(message, args) + ": " + e.Message);
        public void Error(NativeError error) => Messages.Add(error.ToString()!);
        public void FatalError(NativeError error) => Messages.Add(error.ToString()!);
        public void Error(string message, params object[] args) => Messages.Add(string.Format(message, args));
        public void FatalError(Exception e, string message, params object[] args) => Messages.Add(string.Format(message, args) + ": " + e.Message);
        public void FatalError(string message, params object[] args) => Messages.Add(string.Format(message, args));
    }
}
