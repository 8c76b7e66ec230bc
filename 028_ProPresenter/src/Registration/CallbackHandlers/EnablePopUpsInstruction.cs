namespace ProPresenter.Registration.CallbackHandlers;

/// <summary>
/// Passed to ILaunchPopUpProvider.EnablePopUps; IgnoreStartup differs from IgnoreAll only in
/// running later calls.
/// </summary>
public enum EnablePopUpsInstruction
{
    /// <summary>
    /// Any calls to showing PopUps will be ignored
    /// </summary>
    IgnoreAll,

    /// <summary>
    /// Any first calls to showing PopUps will be ignored, proceeding calls will be executed (except inital deferred when PopUps were disabled at the start)
    /// </summary>
    IgnoreStartup,

    /// <summary>
    /// Any calls to show PopUps will be executed
    /// </summary>
    ShowAll,
}
