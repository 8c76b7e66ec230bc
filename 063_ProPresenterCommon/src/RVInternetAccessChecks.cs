using System.Runtime.InteropServices;

namespace ProPresenter.Common
{
    /// <summary>
    /// Contains methods to detect if the system  has internet connection available or not.
    /// </summary>
    public static class RVInternetAccessChecks
    {
        #region WinAPI Imports

        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        #endregion

        /// <summary>
        /// It uses WinInet library to detect if the machine which the app is running on has internet or not.
        /// If an exception occurs, it assumes that internet is not available.
        /// </summary>
        /// <returns>Returns TRUE if internet is available. FALSE, on the other hand.</returns>
        public static bool IsInternetAvailable() {
            int Desc;
            bool result = false;

            try
            {
                // The connection flags in Desc are discarded. Only the boolean state reported by
                // WinInet is returned.
                result = InternetGetConnectedState(out Desc, 0);
            }
            catch//When an exception is thrown, the AP is not running on a machine with internet.
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Shows a message through RVUIServices when no internet connection is available.
        /// </summary>
        public static void DisplayInternetMessage() {
            
            // Nothing happens when a connection is reported or no ShowMessage handler is assigned.
            if (!RVInternetAccessChecks.IsInternetAvailable())
            {
                if (RVUIServices.ShowMessage != null)
                    RVUIServices.ShowMessage("No internet connection available.");
            }
        }
    }
}
