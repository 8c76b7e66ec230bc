/*
 * Exposes the shared logger through a static property; the private constructor stops anyone
 * creating a LogManager.
 */
using ProPresenter.Common;

namespace CloudSyncApp
{
    public class LogManager
    {
        public static ILogger Logger
        {
            get
            {
                return CloudSyncApp.Logger.Instance;
            }
        }

        private LogManager()
        {
            // Private constructor to prevent instantiation
        }
    }
}
