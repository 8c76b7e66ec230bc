using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The program's sign-in to the cloud sync service: it keeps the OAuth token, secret and verifier
    /// and asks the service (CLOUD_SERVICE_URL setting, as the sync app) for the signed-in account.
    /// Without a configured service, or when the request fails, there is no account.
    /// </summary>
    public class RVOAuthSyncCloud
    {
        private static RVOAuthSyncCloud _instance;
        private static readonly object _syncLock = new object();
        private readonly string _serviceUrl;

        private RVOAuthSyncCloud()
        {
            string url = ConfigurationManager.AppSettings["CLOUD_SERVICE_URL"];
            _serviceUrl = string.IsNullOrEmpty(url) ? null : url.TrimEnd('/') + "/";
            Token = TokenSecret = Verifier = string.Empty;
        }

        public static RVOAuthSyncCloud GetInstance()
        {
            lock (_syncLock)
            {
                return _instance ?? (_instance = new RVOAuthSyncCloud());
            }
        }

        public string Token { get; private set; }

        public string TokenSecret { get; private set; }

        public string Verifier { get; private set; }

        /// <summary>
        /// The page where the user grants the program access; null without a configured service.
        /// </summary>
        public string AuthorizationLink
        {
            get { return _serviceUrl == null ? null : _serviceUrl + "authorize?oauth_token=" + Uri.EscapeDataString(Token); }
        }

        public void ReloadTokens(string token, string tokenSecret, string verifier)
        {
            Token = token ?? string.Empty;
            TokenSecret = tokenSecret ?? string.Empty;
            Verifier = verifier ?? string.Empty;
        }

        public void SetTokenVerifier(string token, string verifier)
        {
            Token = token ?? string.Empty;
            Verifier = verifier ?? string.Empty;
        }

        public void LogoutCloudSync()
        {
            ReloadTokens(null, null, null);
        }

        public CloudAccountInfo GetLoggedUserAccount()
        {
            return Get<CloudAccountInfo>("account");
        }

        /// <summary>The application identifier the service gives this program's version.</summary>
        private const string Pro6ApplicationIdentifier = "com.melvovio.ProPresenter6";

        /// <summary>The cloud collection with its applications; null when there is none.</summary>
        public ProPresenter.BO.Common.RVCloudCollection GetCollection(int collectionID)
        {
            return Get<ProPresenter.BO.Common.RVCloudCollection>("collections/" + collectionID);
        }

        /// <summary>The collection's application of this program's version, with its libraries; null when it has none.</summary>
        public ProPresenter.BO.Common.RVCloudApplication GetPro6Application(ProPresenter.BO.Common.RVCloudCollection collection)
        {
            if (collection == null || collection.Applications == null)
                return null;
            foreach (ProPresenter.BO.Common.RVCloudCollectionApplication application in collection.Applications)
            {
                if (application.Identifier == Pro6ApplicationIdentifier)
                    return Get<ProPresenter.BO.Common.RVCloudApplication>("applications/" + application.ID);
            }
            return null;
        }

        /// <summary>The id of the collection's application of this program's version; 0 when it has none.</summary>
        public int GetPro6ApplicationID(ProPresenter.BO.Common.RVCloudCollection collection)
        {
            ProPresenter.BO.Common.RVCloudApplication application = GetPro6Application(collection);
            return application == null ? 0 : application.ID;
        }

        /// <summary>
        /// Makes a library of the name in the application; null without a configured service or
        /// sign-in, or when the request fails.
        /// </summary>
        public RVCloudApplicationLibrary CreateLibrary(string name, int applicationID)
        {
            return Send<RVCloudApplicationLibrary>("applications/" + applicationID + "/libraries", new RVCloudApplicationLibrary { Name = name });
        }

        private T Get<T>(string path) where T : class
        {
            return Send<T>(path, null);
        }

        /// <summary>
        /// Asks the service for the JSON object at the path (posting the body as JSON when there is
        /// one), signed with the tokens; null without a configured service or sign-in, or when the
        /// request fails.
        /// </summary>
        private T Send<T>(string path, object body) where T : class
        {
            if (_serviceUrl == null || Token.Length == 0)
                return null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_serviceUrl + path);
                request.Headers[HttpRequestHeader.Authorization] = "OAuth oauth_token=\"" + Uri.EscapeDataString(Token) + "\", oauth_verifier=\"" + Uri.EscapeDataString(Verifier) + "\"";
                if (body != null)
                {
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    using (Stream requestStream = request.GetRequestStream())
                        new DataContractJsonSerializer(body.GetType()).WriteObject(requestStream, body);
                }
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                    return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
