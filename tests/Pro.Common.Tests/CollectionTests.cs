/*
 * Tests the observable collection helpers. ImmutableObservableCollection raises the changes of its
 * inner collection. PairedCollection keeps one target per source item, in source order.
 * FilteredObservableCollection re-filters on Refresh. MoveTo records an undoable move.
 * LinkedNotifyPropertyChangedBase raises a source property's change under other names. Each test
 * drives the source collection or object and checks the contents or events that result.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace Pro.Common.Tests;

public class CollectionTests
{
    // Overrides the hook without calling base, as the program's collections do.
    private sealed class Numbers : ImmutableObservableCollection<int>
    {
        public List<string> Heard { get; } = [];

        public void Add(int value) => Collection.Add(value);

        /// <summary>
        /// The hook skips base, yet the event still fires, so the collection raises
        /// CollectionChanged itself, after the hook.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) => Heard.Add("hook");
    }

    [Fact]
    public void ImmutableObservableCollectionRaisesTheChangesOfItsInnerCollectionAfterItsHook()
    {
        var numbers = new Numbers();
        numbers.CollectionChanged += (_, e) => numbers.Heard.Add(e.Action.ToString());

        numbers.Add(4);

        Assert.Equal(["hook", "Add"], numbers.Heard);
        Assert.Equal([4], numbers);
    }

    [Fact]
    public void PairedCollectionFollowsItsSourceAndReleasesRemovedTargets()
    {
        var source = new ObservableCollection<int> { 1, 2, 3 };
        var released = new List<string>();
        // Builds "#n" for each source item and passes each dropped target to released.Add.
        var paired = new PairedCollection<int, string>(source, i => $"#{i}", released.Add);

        // After the move the source is [3,1,2]. The move keeps all the targets and releases none.
        source.Move(2, 0);
        // Removing 2 drops "#2", which is the only target handed to the release callback.
        source.Remove(2);
        source.Add(5);

        Assert.Equal(["#3", "#1", "#5"], paired);
        Assert.Equal(["#2"], released);
    }

    [Fact]
    public void FilteredCollectionAppliesTheFilterAgainOnRefresh()
    {
        var source = new ObservableCollection<int> { 1, 2, 3, 4 };
        int limit = 2;
        // The filter reads limit through the closure, so changing limit affects existing items
        // once Refresh runs.
        var filtered = new FilteredObservableCollection<int>(source, i => i <= limit);

        limit = 3;
        filtered.Refresh();
        // Under the new limit, 0 passes the filter and is placed first to match its source
        // position. 4 stays out.
        source.Insert(0, 0);

        Assert.Equal([0, 1, 2, 3], filtered);
    }

    [Fact]
    public void MoveToPlacesItemsAtTheDropIndexAndUndoRestoresTheOrder()
    {
        var list = new ObservableCollection<string> { "a", "b", "c", "d" };
        var stack = new Components.Reversibility.UndoStack();

        // Drop index 3 is counted in the original list, before "d". After "a" and "b" are lifted
        // out they land just ahead of "d".
        list.MoveTo(["a", "b"], 3, stack);
        Assert.Equal(["c", "a", "b", "d"], list);

        stack.Undo();
        Assert.Equal(["a", "b", "c", "d"], list);
    }

    private sealed class Source : NotifyPropertyChangedBase
    {
        private int _value;
        public int Value { get => _value; set => SetValue(nameof(Value), ref _value, value); }
    }

    private sealed class Wrapper : LinkedNotifyPropertyChangedBase
    {
        public Wrapper(Source source)
        {
            // Maps the source's Value to Shown and Doubled. RaiseLinkedValues then re-raises a
            // Value change under both names, in this order.
            LinkProperties(nameof(Source.Value), nameof(Shown), nameof(Doubled));
            source.PropertyChanged += RaiseLinkedValues;
        }

        public int Shown => 0;
        public int Doubled => 0;
    }

    [Fact]
    public void LinkedPropertiesAreRaisedUnderTheTargetNames()
    {
        var source = new Source();
        var wrapper = new Wrapper(source);
        var raised = new List<string>();
        ((INotifyPropertyChanged)wrapper).PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        source.Value = 1;

        Assert.Equal([nameof(Wrapper.Shown), nameof(Wrapper.Doubled)], raised);
    }
}
