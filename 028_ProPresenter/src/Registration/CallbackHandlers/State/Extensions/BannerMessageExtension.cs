/*
 * Maps the serialization-layer banner message onto the state model's BannerMessage: Success and
 * Error map by name, and any other value falls back to Success.
 */
using ProPresenter.DO.Registration.State;
using static Pro.SerializationInterop.RVProtoData.Registration.BannerMessage;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions
{
    public static class BannerMessageExtension
    {
        public static BannerMessage ToBannerMessage(this Pro.SerializationInterop.RVProtoData.Registration.BannerMessage banner)
        {
            return banner switch
            {
                Success => BannerMessage.Success,
                Error => BannerMessage.Error,
                _ => BannerMessage.Success,
            };
        }
    }
}
