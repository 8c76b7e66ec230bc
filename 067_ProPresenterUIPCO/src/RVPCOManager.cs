using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.PCO
{
    /// <summary>
    /// The windows' side of the plan service: one shared instance (the conflict dialog also makes
    /// its own) that hands plan fetches on to the service types of the plan service.
    /// </summary>
    public class RVPCOManager
    {
        private static volatile RVPCOManager _instance;
        private static readonly object _syncLock = new object();

        public static RVPCOManager GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVPCOManager();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Loads the plans of a service type into its plan list (once: the type keeps them).
        /// </summary>
        public void FetchPCOPlan(RVPCOServiceType serviceType)
        {
            serviceType.FetchPcoPlans();
        }
    }
}
