/*
 * Wraps interop licensing data. Counts and the local-activity flag are read through from the
 * wrapped object on each access, while other active copies are converted to ActiveCopy once, at
 * construction.
 */
using System.Linq;
using Pro.Registration.InteropData;

namespace Pro.Registration
{
    public class LicensingInfo
    {
        private readonly InteropData.LicensingInfo _licensingInfo;
        public int AvailableCopies => _licensingInfo.AvailableCopies;
        public int TotalCopies => _licensingInfo.TotalCopies;
        public bool IsActiveLocally => _licensingInfo.IsActiveLocally;
        public ActiveCopy[] OtherActiveCopies { get; }

        internal LicensingInfo(InteropData.LicensingInfo licensingInfo)
        {
            _licensingInfo = licensingInfo;

            OtherActiveCopies = licensingInfo.OtherActiveCopies.Select(c => new ActiveCopy(c)).ToArray();
        }
    }
}
