/*
 * Pairs a Bible's metadata with its licensing details; both are set once, through internal
 * construction only.
 */
namespace Pro.Registration
{
    public class PurchasedBible
    {
        public BibleMetadata Metadata { get; }
        public LicensingInfo LicensingInfo { get; }

        internal PurchasedBible(BibleMetadata metadata, LicensingInfo licensingInfo)
        {
            Metadata = metadata;
            LicensingInfo = licensingInfo;
        }
    }
}
