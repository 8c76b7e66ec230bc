/*
 * Chooses which launch pop-ups to suppress from three startup facts.
 */
namespace ProPresenter.Registration.CallbackHandlers;

public static class LaunchPopUps
{
    /// <summary>
    /// On a first launch the action-key flag is ignored: cloud on gives IgnoreAll, cloud off gives
    /// IgnoreStartup. On later launches cloud does not matter and only the flag decides, so (false,
    /// true, true) gives IgnoreStartup and (false, true, false) gives ShowAll.
    /// </summary>
    public static EnablePopUpsInstruction Instruction(bool firstLaunch, bool cloudEnabled, bool usedStartupArgumentToRegisterActionKey) => (firstLaunch, cloudEnabled) switch
    {
        (true, true) => EnablePopUpsInstruction.IgnoreAll,
        (true, false) => EnablePopUpsInstruction.IgnoreStartup,
        (false, _) when usedStartupArgumentToRegisterActionKey => EnablePopUpsInstruction.IgnoreStartup,
        (false, _) => EnablePopUpsInstruction.ShowAll, // show all launch pop-ups
    };
}
