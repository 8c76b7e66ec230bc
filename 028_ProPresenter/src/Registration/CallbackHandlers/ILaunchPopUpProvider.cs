namespace ProPresenter.Registration.CallbackHandlers;

/// <summary>
/// The instruction decides whether pop-ups deferred at launch are dropped or shown.
/// </summary>
public interface ILaunchPopUpProvider
{
    /// <summary>
    /// Changes the state of PopUp flag that is set at the beginning of the app.
    /// </summary>
    public void EnablePopUps(EnablePopUpsInstruction showDeferredPopUpInstruction);
}
