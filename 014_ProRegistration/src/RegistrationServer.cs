/*
 * Sends registration requests over HTTP and returns the raw response body as a string. Both public
 * methods forward to protected virtual ones, which prefix the endpoint with an overridable base
 * address. POST sends the payload as a JSON body, while GET flattens it into query parameters.
 */
#region Imports
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pro.Common.IO;
using Pro.Common.Logging;
using Pro.Common.Time;
#endregion

namespace Pro.Registration
{
    public class RegistrationServer : IRegistrationServer
    {
        private static readonly TimeSlice RequestTimeout = TimeSlice.FromSeconds(15);

        public string SendPostRequest(string endpoint, object payload)
            => SendServerPostRequest(endpoint, payload);

        public string SendGetRequest(string endpoint, object payload)
            => SendServerGetRequest(endpoint, payload);

        protected virtual string SendServerPostRequest(string endpoint, object payload)
        {
            var url = $"{GetBaseURL()}{endpoint}";
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";
            request.KeepAlive = false;
            // The 15 second limit, 15,000 ms, bounds both the wait for a response and each stream
            // read or write.
            request.Timeout = (int)RequestTimeout.TotalMilliseconds;
            request.ReadWriteTimeout = (int)RequestTimeout.TotalMilliseconds;

            Log.Debug($"Sending request to\r\n{url}");

            if (payload != null)
            {
                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                    dataStream.Write(payload.ToJson());
            }

            // A failing HTTP status or a timeout throws a WebException to the caller instead of
            // returning a body.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        protected virtual string SendServerGetRequest(string endpoint, object payload)
        {
            // The payload is round-tripped through JSON into a JObject. A payload that serializes
            // to anything other than an object yields no parameters and leaves a bare question
            // mark on the URL.
            var jsonPayload = payload != null ? JsonConvert.DeserializeObject(payload.ToJson()) as JObject : null;
            // Property names are used as they are and only the values are URL-encoded. For
            // example, Key "a b" and Count 2 give Key=a+b&Count=2.
            var parameters = jsonPayload != null
                ? string.Join("&", jsonPayload.Children().Cast<JProperty>().Select(jp => jp.Name + "=" + HttpUtility.UrlEncode(jp.Value.ToString())))
                : string.Empty;
            var request = (HttpWebRequest)WebRequest.Create(GetBaseURL() + endpoint + (payload != null ? "?" + parameters : string.Empty));
            request.Method = "GET";

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// The endpoint is appended directly to this address, so it must supply its own leading
        /// separator.
        /// </summary>
        protected virtual string GetBaseURL()
        {
            return "https://api.registration.example";
        }
    }
}
