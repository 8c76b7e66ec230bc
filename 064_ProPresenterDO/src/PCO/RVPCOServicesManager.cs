using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace ProPresenter.DO.PCO
{
    /// <summary>
    /// Client of the Planning Center Online service: sign-in state and the organization, plan and
    /// attachment requests. It talks to the plan service at the PCO_SERVICE_URL setting; the
    /// service hands back a token and verifier after the user grants access, and every request
    /// is signed with them. Without a configured service, or before a sign-in, requests give null.
    /// </summary>
    public class RVPCOServicesManager
    {
        private readonly string _serviceUrl;
        private string _token = string.Empty;
        private string _verifier = string.Empty;

        public RVPCOServicesManager()
            : this(ConfigurationManager.AppSettings["PCO_SERVICE_URL"])
        {
        }

        /// <summary>
        /// Sends every request to the plan service at serviceUrl.
        /// </summary>
        public RVPCOServicesManager(string serviceUrl)
        {
            _serviceUrl = string.IsNullOrEmpty(serviceUrl) ? null : serviceUrl.TrimEnd('/') + "/";
        }

        /// <summary>
        /// The page where a user grants access; null without a configured service.
        /// </summary>
        public string AuthorizationLink
        {
            get { return _serviceUrl == null ? null : _serviceUrl + "oauth/authorize"; }
        }

        public bool IsUserLogin { get; private set; }

        public string OrganizationName { get; private set; }

        public string OwnerName { get; private set; }

        public string OrganizationStructureJSON
        {
            get { return Get("organization.json"); }
        }

        public string OrganizationStructureXml
        {
            get { return Get("organization.xml"); }
        }

        /// <summary>
        /// Completes a sign-in with the token and verifier the service returned: the user is signed
        /// in when the service answers for the account, which names the organization and owner.
        /// </summary>
        public void SetTokenVerifier(string token, string verifier)
        {
            _token = token ?? string.Empty;
            _verifier = verifier ?? string.Empty;
            IsUserLogin = true;
            string account = Get("me.xml");
            if (account == null)
            {
                LogOutPco();
                return;
            }
            System.Xml.Linq.XElement me = System.Xml.Linq.XElement.Parse(account);
            OrganizationName = (string)me.Element("organization-name");
            OwnerName = (string)me.Element("name");
        }

        public void LogOutPco()
        {
            IsUserLogin = false;
            _token = _verifier = string.Empty;
            OrganizationName = null;
            OwnerName = null;
        }

        public string GetPlansStructureJSON(int id, bool showHistoricalPlans)
        {
            return Get("service_types/" + id + "/plans.json?all=" + (showHistoricalPlans ? "true" : "false"));
        }

        public string GetPlansStructureXML(int id, bool showHistoricalPlans)
        {
            return Get("service_types/" + id + "/plans.xml?all=" + (showHistoricalPlans ? "true" : "false"));
        }

        public string GetPlanStructureJSON(int id)
        {
            return Get("plans/" + id + ".json");
        }

        public string GetPlanStructureXML(int id)
        {
            return Get("plans/" + id + ".xml");
        }

        /// <summary>
        /// Saves the attachment at url to fileLocation; a temporary one is marked as such.
        /// </summary>
        public void GetAttachment(string url, string fileLocation, bool isTempFile)
        {
            if (!IsUserLogin)
            {
                throw NotSignedIn();
            }
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.Authorization] = AuthorizationHeader();
                client.DownloadFile(url, fileLocation);
            }
            if (isTempFile)
            {
                File.SetAttributes(fileLocation, File.GetAttributes(fileLocation) | FileAttributes.Temporary);
            }
        }

        /// <summary>
        /// Attaches the document to the plan item (or, for a song, to the song) on the service.
        /// </summary>
        public void UploadDocument(int pcoId, string path, bool isNonSongItem)
        {
            if (!IsUserLogin)
            {
                throw NotSignedIn();
            }
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.Authorization] = AuthorizationHeader();
                client.UploadFile(_serviceUrl + (isNonSongItem ? "items/" : "songs/") + pcoId + "/attachments", "POST", path);
            }
        }

        /// <summary>
        /// The answer of the service at the path, signed with the sign-in; null without a
        /// configured service or sign-in, or when the request fails.
        /// </summary>
        private string Get(string path)
        {
            if (_serviceUrl == null || !IsUserLogin)
            {
                return null;
            }
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.Authorization] = AuthorizationHeader();
                    return client.DownloadString(_serviceUrl + path);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        private string AuthorizationHeader()
        {
            return "OAuth oauth_token=\"" + Uri.EscapeDataString(_token) + "\", oauth_verifier=\"" + Uri.EscapeDataString(_verifier) + "\"";
        }

        private static InvalidOperationException NotSignedIn()
        {
            return new InvalidOperationException("Not signed in to Planning Center Online.");
        }
    }
}
