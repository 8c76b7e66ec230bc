#nullable enable

using ProPresenter.DO.Registration.Model;

namespace ProPresenter.Registration.Model.Extensions;

public static class UpdateChannelExtensions
{
    /// <summary>
    /// Any value other than Production maps to Nonproduction, so None is never sent.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel ToProtoUpdateChannel(
        this UpdateChannel channel
    )
    {
        return channel switch
        {
            UpdateChannel.Production => Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel.Production,
            UpdateChannel.Nonproduction => Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel
                .Nonproduction,
            //Do not allow it to be set to None. Form official support team:
            //if "None" is sent AS the update channel in the refresh request will cause an incorrect error due to
            //when it is set to that the SDK upon refresh requests the branch from the cloud and the cloud doesn't
            //know what to do.
            _ => Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel.Nonproduction
        };
    }
}
