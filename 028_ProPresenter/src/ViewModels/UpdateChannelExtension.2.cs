/*
 * Converts the update channel in both directions between the view-model enum and the
 * registration-model enum.
 */
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.ViewModels;

public static class UpdateChannelExtension
{
    public static UpdateChannel ToDoUpdateChannel(this ProPresenter.UI.ViewModels.UpdateChannel channel)
    {
        // Anything other than Release becomes Beta, so only those two values survive a round trip.
        return channel == ProPresenter.UI.ViewModels.UpdateChannel.Release ? UpdateChannel.Release : UpdateChannel.Beta;
    }

    public static ProPresenter.UI.ViewModels.UpdateChannel ToVmUpdateChannel(this UpdateChannel channel)
    {
        return channel == UpdateChannel.Release ? ProPresenter.UI.ViewModels.UpdateChannel.Release : ProPresenter.UI.ViewModels.UpdateChannel.Beta;
    }
}
