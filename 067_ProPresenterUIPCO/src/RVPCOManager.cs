using System.Diagnostics;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.PCO;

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

        /// <summary>The plan playlist chosen last (shown by the stage display's plan view).</summary>
        public RVPCOPlaylist CurrentPCOPlaylist { get; set; }

        /// <summary>Set when the light/dark scheme of the live plan view was changed.</summary>
        public bool IsPCOLiveBackgroundSchemeChanged { get; set; }

        /// <summary>
        /// Opens the service's page where the user grants access; the sign-in completes when the
        /// service hands back the token (<see cref="RVPCOServiceManager.SetLoginDetails"/>).
        /// </summary>
        public void LoginPCO()
        {
            string link = RVPCOServiceManager.GetInstance().AuthorizationLink;
            if (!string.IsNullOrEmpty(link))
            {
                Process.Start(link);
            }
        }

        public void LogOut()
        {
            RVPCOServiceManager.GetInstance().LogOutPco();
        }

        /// <summary>A playlist of the plan the user picks; null when the dialog is left without one.</summary>
        public RVPCOPlaylist OpenPlanBrowserDialog()
        {
            RVPCOPlanBrowserDialog dialog = new RVPCOPlanBrowserDialog();
            dialog.ShowDialog();
            return dialog.SelectedPlan == null ? null : new RVPCOPlaylist(dialog.SelectedPlan);
        }

        public RVPCOPlaylist OpenPlanStageDisplayBrowserDialog()
        {
            RVPCOPlanStageDisplayBrowserDialog dialog = new RVPCOPlanStageDisplayBrowserDialog();
            dialog.ShowDialog();
            return dialog.SelectedPlan == null ? null : new RVPCOPlaylist(dialog.SelectedPlan);
        }

        /// <summary>
        /// Fetches the plan's items again; false when the playlist is offline or nobody is signed in.
        /// </summary>
        public bool RefreshPcoPlaylist(RVPCOPlaylist playlist)
        {
            if (playlist.IsOffline || !RVPCOServiceManager.GetInstance().IsUserLogin)
            {
                return false;
            }
            playlist.RefreshPlaylist();
            return true;
        }

        /// <summary>
        /// Whether the plan on the service lists other items (or another order) than the playlist.
        /// </summary>
        public bool IsUpdatesAvailable(RVPCOPlaylist playlist)
        {
            RVPCOServiceManager service = RVPCOServiceManager.GetInstance();
            if (playlist.IsOffline || !service.IsUserLogin || playlist.PcoPlanCue == null || playlist.PcoPlanCue.PcoPlan == null)
            {
                return false;
            }
            RVPCOPlan servicePlan = service.GetPlanStructure(playlist.PcoPlanId);
            if (servicePlan == null)
            {
                return false;
            }
            servicePlan.FetchItems();
            return !servicePlan.PlanItems.Select(item => item.PcoItemId).SequenceEqual(playlist.PcoPlanCue.PcoPlan.PlanItems.Select(item => item.PcoItemId));
        }

        /// <summary>
        /// Shows the playlist's conflicting files for the user to settle; true when they were
        /// applied.
        /// </summary>
        public bool ResolveConflictDialog(RVPCOPlaylist playlist)
        {
            if (playlist == null)
            {
                return false;
            }
            return new RVConflictResolveDialoge(playlist).ShowDialog() == true;
        }

        /// <summary>
        /// Sends the items' documents to the plan service in the background: all of them when
        /// forced, else only those changed here.
        /// </summary>
        public void UploadDocumentRequest(System.Collections.Generic.List<RVPCOPlanItem> planItems, bool forceUpload)
        {
            if (planItems == null || !RVPCOServiceManager.GetInstance().IsUserLogin)
            {
                return;
            }
            RVPCOFileDownloadUploadHandler.GetInstance().Upload(planItems.Where(item => forceUpload || item.HasLocalChanges).ToList());
        }

        /// <summary>Takes the plan's updates from the service when there are any.</summary>
        public void CheckToPerformAutoDownloading(RVPCOPlaylist playlist)
        {
            if (IsUpdatesAvailable(playlist))
            {
                RefreshPcoPlaylist(playlist);
            }
        }
    }
}
