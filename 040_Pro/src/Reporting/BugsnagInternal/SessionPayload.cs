/*
 * Builds a Bugsnag session payload as a dictionary holding notifier, app, device and a one-element
 * sessions array. It is posted to the configured session endpoint with headers for the API key and
 * payload version 1.0. Serialize passes the dictionary and the configuration's metadata filters to
 * the Bugsnag serializer, and Proxy is read from the configuration on each access.
 */
using Bugsnag;
using Bugsnag.Payload;

using System;
using System.Collections.Generic;

namespace Pro.Reporting.BugsnagInternal
{
    class SessionPayload : Dictionary<string, object>, IPayload
    {
        private readonly IConfiguration _configuration;

        public Uri Endpoint { get; }

        public System.Net.IWebProxy Proxy => _configuration.Proxy;

        public KeyValuePair<string, string>[] Headers { get; }

        public SessionPayload(IConfiguration configuration, Session session, App app, Device device)
        {
            _configuration = configuration;
            Endpoint = configuration.SessionEndpoint;
            Headers = new[]
            {
                new KeyValuePair<string, string>("Bugsnag-Api-Key", configuration.ApiKey),
                new KeyValuePair<string, string>("Bugsnag-Payload-Version", "1.0") 
            };
            
            this.AddToPayload("notifier", NotifierInfo.Instance);
            this.AddToPayload("app", app);
            this.AddToPayload("device", device);
            this.AddToPayload("sessions", new[] { session });
        }

        public byte[] Serialize()
        {
            return Bugsnag.Serializer.SerializeObjectToByteArray(this, _configuration.MetadataFilters);
        }
    }
}
