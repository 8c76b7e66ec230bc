using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text;

/// <summary>
/// One tab stop of a paragraph: its position in points from the text's left edge and which point
/// of the tabbed text aligns to it. Changes are recorded on UndoStack when one is attached.
/// </summary>
public class TabStop(double position, TabStopType type = TabStopType.Left)
    : NotifyPropertyChangedBase, IEquatable<TabStop>, ICloneable<TabStop>
{
    private double _position = position;
    private TabStopType _type = type;

    public UndoStack? UndoStack { get; set; }

    public double Position
    {
        get => _position;
        set => SetValue(nameof(Position), ref _position, value,
            (o, n) => UndoStack?.Commit(UndoActionTypes.TextTabStopPosition.ToAction(), this, nameof(Position), o, n));
    }

    public TabStopType Type
    {
        get => _type;
        set => SetValue(nameof(Type), ref _type, value,
            (o, n) => UndoStack?.Commit(UndoActionTypes.TextTabStopType.ToAction(), this, nameof(Type), o, n));
    }

    public TabStop Clone() => new(_position, _type);

    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_position, _type);
    public override bool Equals(object? obj) => obj is TabStop other && Equals(other);
    public bool Equals(TabStop? other) => other is not null && _position == other._position && _type == other._type;
}
