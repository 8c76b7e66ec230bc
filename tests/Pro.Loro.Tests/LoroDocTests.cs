/*
 * Exercises LoroDoc through small adapters. Root turns a name into a root container id, Value
 * wraps a LoroValue for insertion, and Recorder collects the diff events a subscription delivers.
 * The tests edit a map, a list and a text and copy the document through a snapshot. They also
 * watch a root subscription fire on commit and feed Import bytes that are not an export.
 */
using Pro.Loro;

namespace Pro.Loro.Tests;

public class LoroDocTests
{
    sealed class Root(string name) : ContainerIdLike
    {
        public ContainerId AsContainerId(ContainerType ty) => new ContainerId.Root(name, ty);
    }

    sealed class Value(LoroValue value) : LoroValueLike
    {
        public LoroValue AsLoroValue() => value;
    }

    sealed class Recorder : Subscriber
    {
        public List<DiffEvent> Events { get; } = [];
        public void OnDiff(DiffEvent diff) => Events.Add(diff);
    }

    [Fact]
    public void EditedDocumentExportedAndImportedReadsBackTheSameValues()
    {
        var doc = new LoroDoc();
        var map = doc.GetMap(new Root("root"));
        map.Insert("title", new Value(new LoroValue.String("Welcome")));
        map.Insert("count", new Value(new LoroValue.I64(3)));
        var list = doc.GetList(new Root("items"));
        list.Push(new Value(new LoroValue.String("a")));
        list.Push(new Value(new LoroValue.String("c")));
        // Inserting b at index 1, between a and c, gives the order a, b, c that is checked on the
        // copy.
        list.Insert(1, new Value(new LoroValue.String("b")));
        var text = doc.GetText(new Root("body"));
        text.Insert(0, "Hello world");
        // Deleting 6 characters from index 5 removes " world" and leaves Hello. Inserting at 5
        // then gives Hello, all.
        text.Delete(5, 6);
        text.Insert(5, ", all");
        doc.Commit();

        var copy = new LoroDoc();
        copy.Import(doc.ExportSnapshot());

        var copiedMap = copy.GetMap(new Root("root"));
        Assert.Equal(new LoroValue.String("Welcome"), copiedMap.Get("title")!.AsValue());
        Assert.Equal(new LoroValue.I64(3), copiedMap.Get("count")!.AsValue());
        var copiedList = copy.GetList(new Root("items"));
        Assert.Equal(["a", "b", "c"], Enumerable.Range(0, (int)copiedList.Len())
            .Select(i => ((LoroValue.String)copiedList.Get((uint)i)!.AsValue()!).value));
        Assert.Equal("Hello, all", copy.GetText(new Root("body")).ToString());
        // The copy's StateVv equals the source's, so the import brought over the source's state
        // and not only the values read above.
        Assert.True(copy.StateVv().Eq(doc.StateVv()));
    }

    [Fact]
    public void RootSubscriptionFiresOnCommitWithTheChangedKeys()
    {
        var doc = new LoroDoc();
        var recorder = new Recorder();
        using var subscription = doc.SubscribeRoot(recorder);
        var map = doc.GetMap(new Root("root"));
        map.Insert("name", new Value(new LoroValue.String("Intro")));
        // Inserting alone delivers no event; events arrive only on Commit.
        Assert.Empty(recorder.Events);

        doc.Commit();

        // One commit yields one event holding one diff. That diff targets the root map and lists
        // the single updated key.
        var diff = Assert.Single(Assert.Single(recorder.Events).events);
        Assert.Equal(map.Id(), diff.target);
        var updated = Assert.IsType<Diff.Map>(diff.diff).diff.updated;
        Assert.Equal(new LoroValue.String("Intro"), Assert.Single(updated).Value.AsValue());
    }

    [Fact]
    public void ImportOfBytesThatAreNoExportThrowsLoroException()
    {
        var doc = new LoroDoc();

        Assert.Throws<LoroException>(() => doc.Import([1, 2, 3]));
    }
}
