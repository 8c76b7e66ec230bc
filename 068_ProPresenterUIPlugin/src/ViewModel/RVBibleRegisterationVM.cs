/*
 * View model for one RVBible that feeds the registration dialog. Most properties pass the bible's
 * metadata through unchanged, and LicenseName reads the user name from the registration services.
 * UnlockCode and IsLocked look the bible up by its abbreviation in the RVBibleLicenseInfo
 * singleton, except for public-domain bibles, which skip that lookup. ResigterBible checks a code
 * against license info built from the current registration, and only a code that passes is stored,
 * through the same singleton that IsLocked later reads.
 */
namespace ProPresenter.UI.Plugin.ViewModel
{
    using ProPresenter.BO.Registration;
    using ProPresenter.BO.RenderingEngine.Entities;

    public class RVBibleRegisterationVM
    {
        #region Properties

        /// <summary>
        /// Set only by the constructor. Most properties use it without a null check, so a null
        /// bible makes them throw, while ResigterBible does check for null.
        /// </summary>
        private RVBible CurrentBible
        {
            get;
            set;
        }

        #endregion Properties

        #region Constructor

        public RVBibleRegisterationVM(RVBible bible)
        {
            CurrentBible = bible;
        }

        #endregion Constructor

        #region Public  Prpoerties

        public string Name
        {
            get { return CurrentBible.BibleName; }
        }

        public string Abbreviation
        {
            get
            {
                return CurrentBible.Abbreviation;
            }
        }

        public string Publisher
        {
            get
            {
                return CurrentBible.Publisher;
            }
        }

        public string Language
        {
            get
            {
                return CurrentBible.Language;
            }
        }

        public string Copyright
        {
            get
            {
                return CurrentBible.Copyright;
            }
        }

        public string Version
        {
            get
            {
                return CurrentBible.Version;
            }
        }

        public string Revision
        {
            get
            {
                return CurrentBible.Revision;
            }
        }

        public string RegisterationNumber
        {
            get
            {
                return CurrentBible.RegisterationNumber;
            }
        }

        public string LicenseName
        {
            get
            {
                var registrationServices = RVRegistrationServices.GetInstance();

                var strLicenseName = string.Empty;

                // A null services instance gives an empty name; RegistrationInfo is not
                // null-checked here, unlike in ResigterBible.
                if (registrationServices != null)
                {
                    strLicenseName = registrationServices.RegistrationInfo.Username;
                }

                return strLicenseName;
            }
        }

        public string UnlockCode
        {
            get
            {
                string strCode = null;
                //if current bible is in public then there is no need for unlock code
                if (CurrentBible.IsInPublicDomain == true)
                {
                    // Returned before any license lookup, so public-domain bibles show this text
                    // in place of a code.
                    return "Public Domain";
                }

                strCode = RVBibleLicenseInfo.GetInstance().GetUnlockCode(
                    CurrentBible.Abbreviation);

                return strCode;
            }
        }

        public bool IsLocked
        {
            get
            {
                // Recomputed on every read; the class raises no change notification, so a bound
                // view sees a new value only when it reads the property again.
                bool isRegistered = VerifyCurrentBible();
                return (isRegistered == false);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resigters bible
        /// </summary>
        public bool ResigterBible(string code)
        {
            bool isResigtered = false;

            var registrationServices = RVRegistrationServices.GetInstance();

            // If any of these is missing, the result stays false and nothing is verified or
            // stored.
            if (registrationServices != null && registrationServices.RegistrationInfo != null && CurrentBible != null && CurrentBible.Abbreviation != null)
            {
                var info = RVLicenseInfo.GetLicenseInfo(
                    registrationServices.RegistrationInfo);

                if (info != null)
                {
                    // A null info object also leaves the result false.
                    isResigtered = info.VerifyBibleUnlockCode(
                        CurrentBible.Abbreviation,
                        code);
                }

                if (isResigtered == true)
                {
                    var lic = RVBibleLicenseInfo.GetInstance();

                    if (lic != null)
                    {
                        // Reached only after a successful check, so a rejected code is never
                        // recorded.
                        lic.AddRegistredBible(
                            CurrentBible.Abbreviation,
                            code,
                            true);
                    }
                }
            }

            return isResigtered;
        }

        /// <summary>
        /// Helper to verify current bible
        /// </summary>
        private bool VerifyCurrentBible()
        {
            // Starts false, but only the license lookup below can keep it false.
            var isRegistered = false;

            //if bible in public then just set result to true
            if ((CurrentBible.IsInPublicDomain == false) && (string.IsNullOrEmpty(CurrentBible.Abbreviation) == false))
            {
                isRegistered = RVBibleLicenseInfo.GetInstance().IsRegisteredBible(CurrentBible.Abbreviation);
            }
            else
            {
                // Public-domain bibles, and bibles with a null or empty abbreviation, count as
                // registered without a lookup, so IsLocked is false for them.
                isRegistered = true;
            }

            return isRegistered;
        }

        #endregion Public Methods
    }
}
