using ProPresenter.DO.Registration.Model;
using RVUpdateChannel = Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel;

namespace ProPresenter.Registration.Model.Extensions;

public static class UpdateChannelExtensions
{
    public static RVUpdateChannel ToProtoUpdateChannel(this UpdateChannel channel)
    {
        switch (channel)
        {
            case UpdateChannel.Beta:
                return RVUpdateChannel.Beta;
            case UpdateChannel.Production:
            // Production and any unknown channel both fall back to the public channel.
            default:
                return RVUpdateChannel.Public;
        }
    }
}
