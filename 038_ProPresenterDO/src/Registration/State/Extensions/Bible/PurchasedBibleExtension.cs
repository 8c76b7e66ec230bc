/*
 * Converts a purchased Bible from proto form to state form. The metadata goes through ToMetadata,
 * and the licensing block is rebuilt with its local-activation flag, copy counts and list of other
 * active copies, each reduced to a display name and host name.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using System.Linq;
using StateBible = ProPresenter.DO.Registration.State.Bible;

namespace ProPresenter.DO.Registration.State.Extensions.Bible
{
    public static class PurchasedBibleExtension
    {
        public static StateBible.Purchased ToPurchased(this PurchasedBible bible)
        {
            return new StateBible.Purchased(bible.Metadata.ToMetadata(), bible.LicensingInfo.ToLicensingInfo());
        }

        private static StateBible.LicensingInfo ToLicensingInfo(this LicensingInfo licensingInfo)
        {
            return new StateBible.LicensingInfo(licensingInfo.IsActiveLocally,
                                           licensingInfo.AvailableCopies,
                                           licensingInfo.TotalCopies,
                                           licensingInfo.OtherActiveCopies.Select(ToActiveCopy).ToArray());
        }

        private static StateBible.ActiveCopy ToActiveCopy(this ActiveCopy activeCopy)
        {
            return new StateBible.ActiveCopy(activeCopy.DisplayName, activeCopy.Hostname);
        }
    }
}
