/*
 * Source of RestSharp clients, configured by option callbacks or by a base URL.
 */
using System;
using RestSharp;

namespace Pro.Common.HTTP {
    public interface IRestClientFactory {
        IRestClient Get(ConfigureRestClient? configure = null, ConfigureSerialization? configureSerialization = null);

        IRestClient Get(Uri baseUrl);
    }
}
