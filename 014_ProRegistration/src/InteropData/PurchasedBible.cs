/*
 * Joins one purchased Bible's metadata with the licensing data that covers it.
 */
namespace Pro.Registration.InteropData
{
    internal class PurchasedBible
    {
        public Bible Metadata { get; set; }
        public LicensingInfo LicensingInfo { get; set; }
    }
}
