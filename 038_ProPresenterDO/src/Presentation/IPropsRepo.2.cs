using ProPresenter.DO.Props;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// Represents element containing a <see cref="IPropCueCollection"/>.
/// </summary>
public interface IPropsRepo
{
    /// <summary>
    /// Prop cue collection.
    /// </summary>
    public IPropCueCollection Props { get; }
}
