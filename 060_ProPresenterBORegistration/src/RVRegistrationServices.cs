using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.Model;
using ProPresenter.Utilities;

namespace ProPresenter.BO.Registration
{
    /// <summary>
    /// The registration this copy of the program holds: who registered it, under which licence,
    /// and the modules unlocked for it.
    /// </summary>
    [DataContract(Namespace = "")]
    public class RVRegistrationInfo
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string License { get; set; }

        /// <summary>The seat authorization the licence server gave this machine.</summary>
        [DataMember]
        public string AuthorizationCode { get; set; }

        /// <summary>Whether nobody has registered (no name and no licence code).</summary>
        public bool IsEmpty
        {
            get { return string.IsNullOrEmpty(Username) && string.IsNullOrEmpty(License); }
        }
    }

    /// <summary>
    /// The program's registration state: the saved registration document and the modules.
    /// Modules are only ever added through the licence checks, which refuse.
    /// </summary>
    public class RVRegistrationServices
    {
        private static readonly object syncRoot = new object();
        private static RVRegistrationServices _instance;

        /// <summary>One entry per module kind: the registered module, or an unregistered one.</summary>
        private readonly List<IRVProPresenterModule> _allModules = Enum.GetValues(typeof(RVProPresenterModuleType))
            .Cast<RVProPresenterModuleType>()
            .Select(type => RVProPresenterModuleFactory.CreateProPresenterModule(type))
            .Where(module => module != null)
            .ToList();

        private bool _isDemoMode = true;
        private bool _isDemoModuleActivate;

        private RVRegistrationServices()
        {
            Disabler = new RVDisabler();
        }

        /// <summary>Raised when <see cref="IsDemoMode"/> changes.</summary>
        public event EventHandler DemoModeChanged;

        /// <summary>Raised when <see cref="IsDemoModuleActivate"/> changes.</summary>
        public event EventHandler DemoModuleChanged;

        /// <summary>The server check that can disable this copy of the program.</summary>
        public RVDisabler Disabler { get; private set; }

        /// <summary>Opens the preferences at the modules (set by the main window).</summary>
        public EventHandler OpenPreferenceWindow { get; set; }

        /// <summary>
        /// Whether the program runs as a demo (its output marked): so until a valid licence is
        /// found, which the start-up verification decides.
        /// </summary>
        public bool IsDemoMode
        {
            get { return _isDemoMode; }
            set
            {
                if (_isDemoMode == value)
                    return;
                _isDemoMode = value;
                OnChanged(DemoModeChanged);
            }
        }

        /// <summary>Whether the user has switched the unregistered modules to their demo.</summary>
        public bool IsDemoModuleActivate
        {
            get { return _isDemoModuleActivate; }
            set
            {
                if (_isDemoModuleActivate == value)
                    return;
                _isDemoModuleActivate = value;
                OnChanged(DemoModuleChanged);
            }
        }

        public static RVRegistrationServices GetInstance()
        {
            lock (syncRoot)
            {
                if (_instance == null)
                    _instance = new RVRegistrationServices();
                return _instance;
            }
        }

        /// <summary>The registration name and code of the saved registration document.</summary>
        public RVRegistrationInfo RegistrationInfo
        {
            get { return RVRegistrationDocument.GetInstance().RegistrationInfo; }
        }

        public IEnumerable<IRVProPresenterModule> RegisteredModules
        {
            get
            {
                lock (_allModules)
                    return _allModules.Where(module => module.RegistrationStatus == RVRegistrationStatus.Registered).ToList();
            }
        }

        /// <summary>Every module kind with its registration status (registered, demo or not).</summary>
        public IEnumerable<IRVProPresenterModule> AllModules
        {
            get
            {
                lock (_allModules)
                    return _allModules.ToList();
            }
        }

        /// <summary>Whether a beta build has passed its expiry date; a release build never does by date.</summary>
        public bool IsBetaVersionExpired { get; set; }

        /// <summary>This build is a release, so it has no beta expiry date (<see cref="DateTime.MinValue"/>).</summary>
        public DateTime GetBetaExpirationDate()
        {
            return DateTime.MinValue;
        }

        /// <summary>Whether the clock stands before the last time the registration was saved (set back).</summary>
        public bool IsSystemDateTimeTampered()
        {
            return DateTime.Now < RVRegistrationDocument.GetInstance().LastSaved;
        }

        /// <summary>
        /// Registers the program to a name with a licence code. The code is checked first: 0 when
        /// it is taken, -2 (invalid licence) when not; a code that no licence check accepts is not
        /// kept.
        /// </summary>
        public int SetRegistration(string registeredTo, string unlockCode, bool silent, string authorizationCode)
        {
            if (RVLicenseInfo.GetLicenseInfo(registeredTo, unlockCode) == null)
                return -2;
            RVRegistrationDocument.GetInstance().RegistrationInfo = new RVRegistrationInfo
            {
                Username = registeredTo,
                License = unlockCode,
                AuthorizationCode = authorizationCode
            };
            Save();
            return 0;
        }

        /// <summary>Checks the stored registration; the callback gets whether it is valid and, if not, why.</summary>
        public void ValidateRegistration(Action<bool, string> validationCompleted)
        {
            bool isValid = RVLicenseInfo.GetLicenseInfo(RegistrationInfo) != null;
            validationCompleted(isValid, isValid ? string.Empty : "The licence is not valid.");
        }

        /// <summary>Frees this machine's seat of the licence at the licence server: 0 when done, -1 when not.</summary>
        public int Unregister(RVLicenseInfo licenseInfo, string authorizationCode)
        {
            if (licenseInfo == null)
                return -1;
            RegistrationClient.SeatAuthorizationCode = authorizationCode;
            return RegistrationClient.UnregisterSeat(licenseInfo.Username, licenseInfo.License) ? 0 : -1;
        }

        /// <summary>Forgets the registration (name, licence and modules) and saves that.</summary>
        public void DeleteRegistrationInfo()
        {
            RVRegistrationDocument.GetInstance().RegistrationInfo = new RVRegistrationInfo();
            foreach (IRVProPresenterModule module in RegisteredModules)
                DeleteModuleRegistration(module.Type);
            Save();
        }

        /// <summary>Saves the registration document.</summary>
        public void Save()
        {
            RVRegistrationDocument.GetInstance().Save();
        }

        public void DeleteModuleRegistration(RVProPresenterModuleType moduleType)
        {
            SetModule(moduleType, RVProPresenterModuleFactory.CreateProPresenterModule(moduleType));
        }

        /// <summary>
        /// Registers the module an unlock code opens; false when the code opens none (every code
        /// is refused by the licence check).
        /// </summary>
        public bool AddModuleRegistration(string unlockCode)
        {
            IRVProPresenterModule module = RVProPresenterModuleFactory.CreateProPresenterModule(unlockCode);
            if (module == null)
                return false;
            SetModule(module.Type, module);
            return true;
        }

        public bool IsModuleRegistered(RVProPresenterModuleType moduleType)
        {
            return HasModule(moduleType, RVRegistrationStatus.Registered);
        }

        public bool IsModuleInDemoMode(RVProPresenterModuleType moduleType)
        {
            return HasModule(moduleType, RVRegistrationStatus.Demo);
        }

        /// <summary>The hardware id a licence is bound to on this machine: its code with the network address.</summary>
        public string GHID(RVLicenseInfo licenseInfo)
        {
            return (licenseInfo.License + RVLicenseInfo.GetMacId()).ToMD5();
        }

        private void OnChanged(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private bool HasModule(RVProPresenterModuleType moduleType, RVRegistrationStatus status)
        {
            lock (_allModules)
                return _allModules.Any(module => module.Type == moduleType && module.RegistrationStatus == status);
        }

        private void SetModule(RVProPresenterModuleType moduleType, IRVProPresenterModule module)
        {
            lock (_allModules)
            {
                _allModules.RemoveAll(item => item.Type == moduleType);
                if (module != null)
                    _allModules.Add(module);
            }
        }
    }
}
