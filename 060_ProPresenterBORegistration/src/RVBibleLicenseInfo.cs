namespace ProPresenter.BO.Registration
{
    /// <summary>
    /// The Bibles registered to this copy of the program, kept with the registration document. A
    /// Bible is only added when the program's licence accepts its unlock code.
    /// </summary>
    public class RVBibleLicenseInfo
    {
        private static readonly object syncRoot = new object();
        private static RVBibleLicenseInfo _instance;

        private RVBibleLicenseInfo()
        {
        }

        public static RVBibleLicenseInfo GetInstance()
        {
            lock (syncRoot)
            {
                if (_instance == null)
                    _instance = new RVBibleLicenseInfo();
                return _instance;
            }
        }

        /// <summary>Registers a Bible if its unlock code is valid for the licence; saves at once when asked.</summary>
        public void AddRegistredBible(string bibleAbbreviation, string unlockCode, bool save)
        {
            RVLicenseInfo licenseInfo = RVLicenseInfo.GetLicenseInfo(RVRegistrationServices.GetInstance().RegistrationInfo);
            if (licenseInfo == null || !licenseInfo.VerifyBibleUnlockCode(bibleAbbreviation, unlockCode))
                return;
            RVRegistrationDocument.GetInstance().RegisteredBibles[bibleAbbreviation] = unlockCode;
            if (save)
                Save();
        }

        /// <summary>Whether a Bible is registered with an unlock code the licence accepts.</summary>
        public bool IsRegisteredBible(string bibleAbbreviation)
        {
            string unlockCode = GetUnlockCode(bibleAbbreviation);
            RVLicenseInfo licenseInfo = RVLicenseInfo.GetLicenseInfo(RVRegistrationServices.GetInstance().RegistrationInfo);
            return unlockCode != null && licenseInfo != null && licenseInfo.VerifyBibleUnlockCode(bibleAbbreviation, unlockCode);
        }

        /// <summary>The unlock code a Bible was registered with; null when it is not registered.</summary>
        public string GetUnlockCode(string bibleAbbreviation)
        {
            string unlockCode;
            return RVRegistrationDocument.GetInstance().RegisteredBibles.TryGetValue(bibleAbbreviation, out unlockCode) ? unlockCode : null;
        }

        public void Save()
        {
            RVRegistrationDocument.GetInstance().Save();
        }
    }
}
