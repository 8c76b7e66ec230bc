using Pro.Common.FeatureFlag;
using Pro.Common.ServiceManager;


namespace Pro.Web {
    /// <summary>
    /// Class to host web related constants
    /// </summary>
    public static class WebConstants {
        /// <summary>
        /// The protocol to utilize within secure requests
        /// </summary>
        public const string SECURE_PROTOCOL = "https://";
        /// <summary>
        /// Directory name of the browser folder (for local browser startup file)
        /// </summary>
        public const string BROWSER_DIR_PATH = "browser";
        /// <summary>
        /// Host to route declared target URLs to
        /// </summary>
        public const string TARGET_REDIRECT_HOST = "api.mediavendor.example";
        /// <summary>
        /// Supported API version 1
        /// </summary>
        public const string TARGET_REDIRECT_VERSION_1 = "v1";
        /// <summary>
        /// Supported API version 1.1
        /// </summary>
        public const string TARGET_REDIRECT_VERSION_1_1 = "v1.1";
        /// <summary>
        /// Path to route declared target URLs to
        /// </summary>
        public const string TARGET_REDIRECT_PATH = "/pro/resource/media_store";
        /// <summary>
        /// Header to indicate allowed domains in a webview
        /// </summary>
        public const string NAVIGATION_WHITELIST_HEADER = "navigationwhitelist";
        /// <summary>
        /// Host to route declared target URLs to
        /// </summary>
        public const string DEV_TARGET_REDIRECT_HOST = "api-staging.mediavendor.example";

        /// <summary>
        /// Method to get the appropriate host for media resources w/the appropriate protocol
        /// </summary>
        public static string GetTargetRedirectHost(bool includeProtocol) {
            // If no flag service is registered, the null-conditional calls below yield null, and
            // both flags count as off.
            var flagService = DependencyManager.GetInstance<IFlagService>();

            // The host and the version are chosen independently, so staging can be combined with
            // either API version.
            var host = flagService?.IsFlagEnabled(Flag.API_STAGING) == true
                ? DEV_TARGET_REDIRECT_HOST
                : TARGET_REDIRECT_HOST;

            var version = flagService?.IsFlagEnabled(Flag.UV_1_1) == true
                ? TARGET_REDIRECT_VERSION_1_1
                : TARGET_REDIRECT_VERSION_1;
            // With both flags off, this gives "api.mediavendor.example/v1". With both on, it gives
            // "api-staging.mediavendor.example/v1.1".
            var resultHost = host + "/" + version;
            
            // Only https is ever prefixed, so a caller asking for the protocol gets a full secure
            // base address with no trailing slash.
            return includeProtocol ? SECURE_PROTOCOL + resultHost : resultHost;
        }
    }
}
