/*
 * Maps the proto banner to the app's banner enum. Only Activate becomes ActivateProPresenter, and
 * every other proto value becomes None.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.State.Extensions
{
    public static class BannerMessageExtension
    {
        public static BannerMessage ToBannerMessage(this Pro.SerializationInterop.RVProtoData.Registration.BannerMessage banner)
        {
            return banner switch
            {
                Pro.SerializationInterop.RVProtoData.Registration.BannerMessage.Activate => BannerMessage.ActivateProPresenter,
                _ => BannerMessage.None,
            };
        }
    }
}
