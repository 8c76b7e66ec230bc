/*
 * Converts a serialized purchased bible into the Purchased record. It pairs the converted metadata
 * with converted licensing info, and the licensing info in turn turns each other active copy into
 * an ActiveCopy that holds its display name and hostname.
 */
using System.Linq;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using ActiveCopy = ProPresenter.DO.Registration.State.Bible.ActiveCopy;
using LicensingInfo = ProPresenter.DO.Registration.State.Bible.LicensingInfo;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.Bible
{
    public static class PurchasedBibleExtension
    {
        public static Purchased ToPurchased(this PurchasedBible bible)
        {
            // Metadata and LicensingInfo are dereferenced without null checks, so both must be
            // present on the incoming bible.
            return new Purchased(
                Metadata: bible.Metadata.ToMetadata(),
                LicensingInfo: bible.LicensingInfo.ToLicensingInfo());
        }

        private static LicensingInfo ToLicensingInfo(this Pro.SerializationInterop.RVProtoData.Registration.LicensingInfo licensingInfo)
        {
            return new LicensingInfo(
                IsActiveLocally: licensingInfo.IsActiveLocally,
                AvailableCopies: licensingInfo.AvailableCopies,
                TotalCopies: licensingInfo.TotalCopies,
                OtherActiveCopies: licensingInfo.OtherActiveCopies.Select(o => o.ToActiveCopy()).ToArray());
        }

        private static ActiveCopy ToActiveCopy(this Pro.SerializationInterop.RVProtoData.Registration.ActiveCopy activeCopy)
        {
            return new ActiveCopy(
                DisplayName: activeCopy.DisplayName,
                Hostname: activeCopy.Hostname);
        }
    }
}
