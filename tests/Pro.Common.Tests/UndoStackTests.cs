/*
 * Checks UndoStack. Property setters commit old and new values under a tag, and undo and redo
 * replay the newest entries first. Steps between BeginCommit and EndCommit form one entry, undone
 * in reverse order. An entry left open with autoFinalize false absorbs later commits with the same
 * tag. The tests also cover ignore contexts, entries with a refused step, and which entries raise
 * the static Doing event.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;

namespace Pro.Common.Tests;

public class UndoStackTests
{
    private enum Edit { Rename, Move }

    private sealed class Item : NotifyPropertyChangedBase
    {
        private string _name = "a";
        public UndoStack Stack { get; init; }

        public string Name
        {
            get => _name;
            // SetValue passes the old and new value to the callback, so every change of Name
            // becomes an undo entry on Stack. Stack must therefore be set before Name changes.
            set => SetValue(nameof(Name), ref _name, value, (o, n) => Stack.Commit(Edit.Rename.ToAction(), this, nameof(Name), o, n));
        }
    }

    [Fact]
    public async Task UndoAndRedoReplayEntriesNewestFirst()
    {
        var stack = new UndoStack();
        var item = new Item { Stack = stack };
        item.Name = "b";
        item.Name = "c";

        await stack.UndoAsync();
        Assert.Equal("b", item.Name);
        await stack.UndoAsync();
        Assert.Equal("a", item.Name);
        await stack.RedoAsync();
        Assert.Equal("b", item.Name);
        // After two undos and one redo, one entry remains on each side.
        Assert.True(stack.CanUndo && stack.CanRedo);
    }

    [Fact]
    public async Task StepsBetweenBeginAndEndCommitUndoTogetherInReverseOrder()
    {
        var stack = new UndoStack();
        var log = new List<string>();
        stack.BeginCommit(Edit.Move.ToAction());
        stack.Commit(() => log.Add("undo 1"), () => log.Add("redo 1"));
        stack.Commit(() => log.Add("undo 2"), () => log.Add("redo 2"));
        stack.EndCommit();

        ReplayResult result = await stack.UndoAsync();

        // The step committed last is undone first.
        Assert.Equal(["undo 2", "undo 1"], log);
        Assert.True(result.Succeeded);
        Assert.False(stack.CanUndo);
    }

    [Fact]
    public async Task UnfinalizedEntryTakesFollowingCommitsOfTheSameTag()
    {
        var stack = new UndoStack();
        var item = new Item { Stack = stack };
        // The first entry is not finalized, so the b-to-c commit merges into it. The c-to-d commit
        // then opens a new entry. The first undo goes back to c and the second back to a.
        stack.Commit(Edit.Rename.ToAction(autoFinalize: false), item, nameof(Item.Name), "a", "b");
        stack.Commit(Edit.Rename.ToAction(), item, nameof(Item.Name), "b", "c");
        stack.Commit(Edit.Rename.ToAction(), item, nameof(Item.Name), "c", "d");

        await stack.UndoAsync();
        Assert.Equal("c", item.Name);
        await stack.UndoAsync();
        Assert.Equal("a", item.Name);
    }

    [Fact]
    public void CommitsAreIgnoredInsideAnIgnoreContext()
    {
        var stack = new UndoStack();
        var item = new Item { Stack = stack };
        // The setter still runs, but its commit is dropped while the context is open.
        using (stack.StartIgnoreContext())
            item.Name = "b";

        Assert.False(stack.CanUndo);
    }

    [Fact]
    public async Task AnEntryWithARefusedStepIsDiscarded()
    {
        var stack = new UndoStack();
        // The undo step returns false, which counts as a refused step. The whole entry is
        // discarded, so nothing is left to redo.
        stack.CommitAsync(() => Task.FromResult(false), () => Task.FromResult(true));

        ReplayResult result = await stack.UndoAsync();

        Assert.True(result.EntryDiscarded);
        Assert.Equal(1, result.RefusedSteps);
        Assert.False(stack.CanRedo);
    }

    private enum Selection { Arrangement, Build, Flip }

    [Fact]
    public void EntriesLeavingTheDocumentUnchangedAreUndoableWithoutTheDoingNotice()
    {
        var stack = new UndoStack();
        var item = new Item { Stack = stack };
        var noticed = new List<Enum>();
        // Doing is static, so the handler keeps only Selection tags. It is removed in the finally
        // block so that it outlives no more than this test.
        Action<Enum> doing = tag => { if (tag is Selection) lock (noticed) noticed.Add(tag); };
        UndoStack.Doing += doing;
        try
        {
            // Only the last Build commit raises Doing. isSaveRelevant false, EndCommit with
            // setUnchanged true and isStub true each keep their entry undoable without the notice.
            stack.Commit(Selection.Arrangement.ToAction(isSaveRelevant: false), () => { }, () => { });
            stack.BeginCommit(Selection.Build);
            stack.Commit(() => { }, () => { });
            stack.EndCommit(setUnchanged: true);
            stack.Commit(Selection.Flip.ToAction(), item, nameof(Item.Name), "a", "b", isStub: true);
            stack.Commit(Selection.Build.ToAction(), () => { }, () => { });
        }
        finally
        {
            UndoStack.Doing -= doing;
        }

        Assert.Equal([Selection.Build], noticed);
        // All four entries are still on the stack.
        Assert.Equal(4, stack.Count());
    }
}
