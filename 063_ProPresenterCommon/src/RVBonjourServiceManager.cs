/*
 * Looks up the Windows service named by BONJOUR_SERVICE_NAME and reports it as running, stopped or
 * not found.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace ProPresenter.Common
{
    public static class RVBonjourServiceManager
    {
        private const string BONJOUR_SERVICE_NAME = "Bonjour Service";

        /// <summary>
        /// Matches on ServiceName, ignoring case. Any state other than Running, including pending
        /// or paused, counts as Stopped. Errors from GetServices are not caught.
        /// </summary>
        public static RVServiceStatus CheckBonjourServiceStatus()
        {
            RVServiceStatus status = RVServiceStatus.Running;
            var bonjourService = ServiceController.GetServices().FirstOrDefault(item => string.Compare(item.ServiceName, BONJOUR_SERVICE_NAME, StringComparison.CurrentCultureIgnoreCase) == 0);
            if (bonjourService != null)
            {
                if (bonjourService.Status != ServiceControllerStatus.Running)
                {
                    status = RVServiceStatus.Stopped;
                }
            }
            else
            {
                status = RVServiceStatus.NotFound;
            }

            return status;
        }
    }
}
