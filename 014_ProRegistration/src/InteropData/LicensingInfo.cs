/*
 * Holds a license's copy counts, local activation flag and other active copies.
 */
namespace Pro.Registration.InteropData {
    internal class LicensingInfo {
        public int AvailableCopies { get; set; }
        public int TotalCopies { get; set; }
        public bool IsActiveLocally { get; set; }
        public ActiveCopy[] OtherActiveCopies { get; set; }
    }
}
