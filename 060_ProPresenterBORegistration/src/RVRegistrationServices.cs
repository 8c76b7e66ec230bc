using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.Model;

namespace ProPresenter.BO.Registration
{
    /// <summary>
    /// The registration this copy of the program holds: who registered it, under which licence,
    /// and the modules unlocked for it.
    /// </summary>
    public class RVRegistrationInfo
    {
        public string Username { get; set; }

        public string License { get; set; }
    }

    /// <summary>
    /// The program's registration state, read from the local registration the registration
    /// client keeps. Modules are only ever added through the licence checks, which refuse.
    /// </summary>
    public class RVRegistrationServices
    {
        private static readonly object syncRoot = new object();
        private static RVRegistrationServices _instance;

        private readonly List<IRVProPresenterModule> _registeredModules = new List<IRVProPresenterModule>();

        private RVRegistrationServices()
        {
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

        /// <summary>The registration name and code the registration client holds.</summary>
        public RVRegistrationInfo RegistrationInfo
        {
            get
            {
                return new RVRegistrationInfo
                {
                    Username = RegistrationClient.RegistrationName,
                    License = RegistrationClient.RegistrationCode
                };
            }
        }

        public IEnumerable<IRVProPresenterModule> RegisteredModules
        {
            get
            {
                lock (_registeredModules)
                    return _registeredModules.ToList();
            }
        }

        /// <summary>This build is a release, so it has no beta expiry date.</summary>
        public bool IsBetaVersionExpired
        {
            get { return false; }
        }

        public void DeleteModuleRegistration(RVProPresenterModuleType moduleType)
        {
            lock (_registeredModules)
                _registeredModules.RemoveAll(module => module.Type == moduleType);
        }
    }
}
