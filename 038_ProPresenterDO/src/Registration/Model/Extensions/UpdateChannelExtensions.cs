/*
 * Converts the model update channel to the protocol enum; Beta stays Beta, and Production or any
 * other value becomes Production.
 */
using P=Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Model.Extensions;

public static class UpdateChannelExtensions
{
    public static P.UpdateChannel ToProtoUpdateChannel(this UpdateChannel channel) => channel switch
    {
        UpdateChannel.Beta => P.UpdateChannel.Beta,
        UpdateChannel.Production => P.UpdateChannel.Production,
        _ => P.UpdateChannel.Production,
    };
}
