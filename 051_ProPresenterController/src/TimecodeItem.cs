using ProPresenter.DO;

namespace ProPresenter.Controller;

/// <summary>
/// Ties a time-triggerable item to its offset within a sequence; instances are immutable.
/// </summary>
public class TimecodeItem(ITimeTriggerable item, double offset, Guid sequenceID)
{
    /// <summary>
    /// The item this timecode refers to.
    /// </summary>
    public ITimeTriggerable Item { get; } = item;
    
    /// <summary>
    /// The offset at which the triggerable item falls.
    /// </summary>
    public double Offset { get; } = offset;
    
    /// <summary>
    /// The identity of the sequence to which this timecode belongs.
    /// </summary>
    public Guid SequenceID { get; } = sequenceID;
}
