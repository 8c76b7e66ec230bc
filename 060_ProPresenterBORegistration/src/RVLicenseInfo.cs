using System;
using System.Linq;
using System.Net.NetworkInformation;
using ProPresenter.BO.Registration.Enums;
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

        /// <summary>
        /// The licence a registration's code stands for, or null when the code is not a valid
        /// licence for the name. No code is accepted here, so this is always null.
        /// </summary>
        public static RVLicenseInfo GetLicenseInfo(RVRegistrationInfo registrationInfo)
        {
            return null;
        }

        public static RVLicenseInfo GetLicenseInfo(string username, string license)
        {
            return GetLicenseInfo(new RVRegistrationInfo { Username = username, License = license });
        }

        public RVLicenseType Type { get; private set; }

        public DateTime ExpiresOn { get; private set; }

        public string Username
        {
            get { return _registrationInfo.Username; }
        }

        public string License
        {
            get { return _registrationInfo.License; }
        }

        /// <summary>The order a valid licence code was sold under: none, since no code is accepted.</summary>
        public string GetOrderID()
        {
            return string.Empty;
        }

        /// <summary>What identifies this licence on this machine to the store: its hardware id.</summary>
        public string GetUniqueIdentifier()
        {
            return RVRegistrationServices.GetInstance().GHID(this);
        }

        /// <summary>Whether a Bible's unlock code belongs to this licence: no code is accepted.</summary>
        public bool VerifyBibleUnlockCode(string bibleAbbreviation, string unlockCode)
        {
            return false;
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
