namespace ProPresenter.Controller;

/// <summary>
/// Creates an <see cref="ITriggering"/>.
/// </summary>
public interface ITriggeringFactory
{
    /// <summary>
    /// The source tags the created instance; Internal is used when none is given.
    /// </summary>
    ITriggering Create(TriggerSource triggerSource = TriggerSource.Internal);
}
