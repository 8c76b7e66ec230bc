/*
 * Returns true only inside an enabled link group, and never for network API or timeline audio
 * trigger sources.
 */
using static ProPresenter.DO.Settings.Network;

namespace ProPresenter.Controller.ExtensionMethods;


public static class TriggerSourceExtensions
{
    public static bool ShouldUseTwoStepTrigger(this TriggerSource triggerSource)
    {
        return Settings.InEnabledLinkGroup && triggerSource != TriggerSource.NetworkAPI && triggerSource != TriggerSource.TimelineAudio;
    }
}
