using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Text.Reversibility;

namespace Pro.Text;

/// <summary>
/// The tab stops of a paragraph, kept in order of position. Past the last stop, tabs may fall on
/// default stops every <see cref="DefaultInterval"/> points. Adding and removing stops is recorded
/// on UndoStack when one is attached, and the stack is handed to every stop.
/// </summary>
public class TabStopCollection : IEnumerable<TabStop>, INotifyCollectionChanged, ICloneable<TabStopCollection>
{
    /// <summary>Spacing of the default stops, half an inch in points.</summary>
    public const double DefaultInterval = 36.0;

    private UndoStack? _undoStack;

    public ObservableCollection<TabStop> Collection { get; } = new();

    public event NotifyCollectionChangedEventHandler? CollectionChanged
    {
        add => Collection.CollectionChanged += value;
        remove => Collection.CollectionChanged -= value;
    }

    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            foreach (TabStop stop in Collection)
                stop.UndoStack = value;
        }
    }

    public int Count => Collection.Count;

    public void AddStop(double position, TabStopType type = TabStopType.Left) => AddStop(new TabStop(position, type));

    public void AddStop(TabStop stop)
    {
        int index = 0;
        while (index < Collection.Count && Collection[index].Position <= stop.Position)
            index++;
        stop.UndoStack = _undoStack;
        Collection.Insert(index, stop);
        _undoStack?.Commit(UndoActionTypes.TextAddTabStop.ToAction(consecutive: false), () => RemoveStop(stop), () => AddStop(stop));
    }

    public void RemoveStop(TabStop stop)
    {
        if (!Collection.Remove(stop))
            return;
        _undoStack?.Commit(UndoActionTypes.TextRemoveTabStop.ToAction(consecutive: false), () => AddStop(stop), () => RemoveStop(stop));
    }

    public void Clear()
    {
        foreach (TabStop stop in Collection.ToArray())
            RemoveStop(stop);
    }

    /// <summary>Adds a left stop on the first default position past the last stop.</summary>
    public void AddStopAtNextDefaultPosition()
        => AddStop(NextDefaultPosition(Collection.Count > 0 ? Collection[^1].Position : 0.0));

    /// <summary>
    /// The first stop right of position. Without one, the next default stop when allowDefault is
    /// set (a left stop), else position itself.
    /// </summary>
    public double FindNextStopPosition(double position, out TabStopType type, bool allowDefault)
    {
        TabStop? stop = Collection.FirstOrDefault(s => s.Position > position);
        type = stop?.Type ?? TabStopType.Left;
        return stop?.Position ?? (allowDefault ? NextDefaultPosition(position) : position);
    }

    /// <summary>
    /// The last stop left of position. Without one, the previous default stop (not below 0) when
    /// allowDefault is set, else position itself.
    /// </summary>
    public double FindPreviousStopPosition(double position, out TabStopType type, bool allowDefault)
    {
        TabStop? stop = Collection.LastOrDefault(s => s.Position < position);
        type = stop?.Type ?? TabStopType.Left;
        if (stop is not null)
            return stop.Position;
        if (!allowDefault)
            return position;
        return Math.Max(0.0, (Math.Ceiling(position / DefaultInterval) - 1) * DefaultInterval);
    }

    private static double NextDefaultPosition(double position) => (Math.Floor(position / DefaultInterval) + 1) * DefaultInterval;

    /// <summary>Copies the stops; the copy has no undo stack.</summary>
    public TabStopCollection Clone()
    {
        TabStopCollection clone = new();
        foreach (TabStop stop in Collection)
            clone.Collection.Add(stop.Clone());
        return clone;
    }

    public IEnumerator<TabStop> GetEnumerator() => Collection.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
