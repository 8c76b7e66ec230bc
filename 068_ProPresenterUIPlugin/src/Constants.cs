/*
 * Holds the string codes and messages that the plugin's directory sync code returns and compares,
 * and the names that pick which side a check or copy targets.
 */
namespace ProPresenter.UI.Plugin
{
    class Constants
    {
        /// <summary>
        /// Callers test results against this "0" and Success "1" by string equality, so these two
        /// values must stay distinct from every message text.
        /// </summary>
        public static string errFailure = "0";
        public static string errClientDirectoryNotAvialable = "Client directory not avialable";
        public static string errServerDirectoryNotAvialable = "Server directory not avialable";
        public static string errClientDirectoryWriteProtected = "Client directory write protected";
        public static string errServerDirectoryWriteProtected = "Server directory write protected";
        public static string errClientDirectoryReadProtected = "Client directory read protected";
        public static string errServerDirectoryReadProtected = "Server directory read protected";
       
        public static string Success = "1";
        /// <summary>
        /// UpdateDirectory compares its direction argument with dirClient to work out which copy is
        /// the client one; CheckDirectories also accepts dirClientandServer to run both sets of
        /// checks.
        /// </summary>
        public static string dirClient = "Client";
        public static string dirServer = "Server";
        public static string dirClientandServer = "Both";
        public static string appRegistryKey = "SampleNetwork";
    }
}
