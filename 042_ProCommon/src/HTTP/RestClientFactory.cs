/*
 * Each Get builds fresh options with the stored user agent and, if a limit is set, a handler hook.
 * The caller's callback can then adjust those options before the client is created.
 */
using System;
using System.Net.Http;
using RestSharp;

namespace Pro.Common.HTTP {
    // Makes RestSharp clients that send the app's user agent and share one connection limit per server.
    public sealed class RestClientFactory : IRestClientFactory {
        private readonly string _userAgent;
        /// <summary>
        /// Zero or less means no limit is applied; the handler keeps its default.
        /// </summary>
        private readonly int _concurrentDownloadLimit;

        public RestClientFactory(string userAgent, int concurrentDownloadLimit = 0) {
            _userAgent = userAgent;
            _concurrentDownloadLimit = concurrentDownloadLimit;
        }

        public IRestClient Get(ConfigureRestClient? configure = null, ConfigureSerialization? configureSerialization = null) {
            var options = new RestClientOptions { UserAgent = _userAgent };
            if (_concurrentDownloadLimit > 0) {
                // The limit applies only when the handler is an HttpClientHandler; other handlers
                // are returned unchanged.
                options.ConfigureMessageHandler = handler => {
                    if (handler is HttpClientHandler clientHandler)
                        clientHandler.MaxConnectionsPerServer = _concurrentDownloadLimit;
                    return handler;
                };
            }

            // Runs after the defaults, so a callback can override UserAgent or replace the handler
            // hook.
            configure?.Invoke(options);
            return new RestClient(options, configureSerialization: configureSerialization);
        }

        /// <summary>
        /// Reuses the callback overload, so the user agent and connection limit still apply.
        /// </summary>
        public IRestClient Get(Uri baseUrl) => Get(options => options.BaseUrl = baseUrl);
    }
}
