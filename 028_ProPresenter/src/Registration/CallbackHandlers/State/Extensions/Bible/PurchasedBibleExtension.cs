using System.Linq;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using ActiveCopy = ProPresenter.DO.Registration.State.Bible.ActiveCopy;
using LicensingInfo = ProPresenter.DO.Registration.State.Bible.LicensingInfo;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.Bible
{
    public static class PurchasedBibleExtension
    {
        /// <summary>
        /// Metadata and LicensingInfo are dereferenced without null checks, so a purchased entry
        /// missing either one cannot be converted.
        /// </summary>
        public static Purchased ToPurchased(this PurchasedBible bible)
        {
            return new Purchased(
                bible: bible.Metadata.ToMetadata(),
                licensinginfo: bible.LicensingInfo.ToLicensingInfo());
        }

        private static LicensingInfo ToLicensingInfo(this Pro.SerializationInterop.RVProtoData.Registration.LicensingInfo licensingInfo)
        {
            return new LicensingInfo(
                isActiveLocally: licensingInfo.IsActiveLocally,
                availableCopies: licensingInfo.AvailableCopies,
                totalCopies: licensingInfo.TotalCopies,
                otherActiveCopies: licensingInfo.OtherActiveCopies.Select(o => o.ToActiveCopy()).ToArray());
        }

        private static ActiveCopy ToActiveCopy(this Pro.SerializationInterop.RVProtoData.Registration.ActiveCopy activeCopy)
        {
            return new ActiveCopy(
                name: activeCopy.DisplayName,
                hostName: activeCopy.Hostname);
        }
    }
}
