using System.Linq;
using System.Net.NetworkInformation;
using ProPresenter.BO.Registration.Modules;

namespace ProPresenter.BO.Registration
{
    /// <summary>
    /// Checks of licence and module unlock codes against a registration. There is no licence
    /// authority here: every code is refused.
    /// </summary>
    public class RVLicenseInfo
    {
        private readonly RVRegistrationInfo _registrationInfo;

        private RVLicenseInfo(RVRegistrationInfo registrationInfo)
        {
            _registrationInfo = registrationInfo;
        }

        public static RVLicenseInfo GetLicenseInfo(RVRegistrationInfo registrationInfo)
        {
            return new RVLicenseInfo(registrationInfo);
        }

        /// <summary>The module an unlock code opens: none, since no code is accepted.</summary>
        public RVProPresenterModuleType ValidateModuleForString(string unlockCode)
        {
            return RVProPresenterModuleType.None;
        }

        /// <summary>
        /// The hardware address of the first network interface that has one, as "aa:bb:cc:dd:ee:ff";
        /// empty when there is none.
        /// </summary>
        public static string GetMacId()
        {
            var address = NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(nic => nic.GetPhysicalAddress().GetAddressBytes())
                .FirstOrDefault(bytes => bytes.Length == 6);
            return address == null ? string.Empty : string.Join(":", address.Select(b => b.ToString("x2")));
        }
    }
}
