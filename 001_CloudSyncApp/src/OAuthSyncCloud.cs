/*
 * Holds one lazily created client for the cloud service. Every service call goes through Send or
 * Download into CreateSigned. CreateSigned signs the request with the configured consumer key and
 * secret, and with the token, token secret and verifier read from the cloud preferences or set
 * later by ReloadTokens. JSON replies become objects through JsonHelper. While a transfer runs,
 * its FileSyncProgress entry sits in the shared upload or download list, and Copy advances it as
 * bytes move.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using CloudSyncApp.BusinessLogicLayer;
using ProPresenter.BO.Common.Preferences;

namespace CloudSyncApp
{
    /// <summary>
    /// The cloud service's client: account, collection, application and library data as JSON, file
    /// transfers with their progress, every service request signed with the user's OAuth 1.0 token.
    /// The service and storage addresses and the consumer key come from the application settings
    /// (CLOUD_SERVICE_URL, CLOUD_STORAGE_URL, CLOUD_CONSUMER_KEY, CLOUD_CONSUMER_SECRET).
    /// An upload asks the service to sign a storage PUT for the file, then sends the file with it.
    /// </summary>
    internal class OAuthSyncCloud
    {
        /// <summary>
        /// One running transfer: total is the expected size in bytes and progress the bytes Copy
        /// has moved so far, so the two give a fraction while the entry is listed.
        /// </summary>
        internal class FileSyncProgress
        {
            public string filename;
            public long total;
            public long progress;
        }

        /// <summary>
        /// Add and Remove lock the list object itself, so code that enumerates either list must
        /// take the same lock. An entry stays listed from the start of its transfer until the
        /// transfer ends, even when it throws.
        /// </summary>
        public static readonly List<FileSyncProgress> _FileDownloadProgressList = new List<FileSyncProgress>();
        public static readonly List<FileSyncProgress> _FileUploadProgressList = new List<FileSyncProgress>();

        private static OAuthSyncCloud _instance;
        private static readonly object _syncLock = new object();

        private readonly string _serviceUrl;
        private readonly string _storageUrl;
        private readonly string _consumerKey;
        private readonly string _consumerSecret;
        private string _token;
        private string _tokenSecret;
        private string _verifier;

        private OAuthSyncCloud()
        {
            // Trimming every trailing slash and then adding one gives the same base whether or not
            // the setting ends in a slash, so "api" and "api//" both become "api/". Paths such as
            // "account" then append directly, and a missing setting becomes "/".
            _serviceUrl = (ConfigurationManager.AppSettings["CLOUD_SERVICE_URL"] ?? string.Empty).TrimEnd('/') + "/";
            _storageUrl = (ConfigurationManager.AppSettings["CLOUD_STORAGE_URL"] ?? string.Empty).TrimEnd('/');
            _consumerKey = ConfigurationManager.AppSettings["CLOUD_CONSUMER_KEY"] ?? string.Empty;
            _consumerSecret = ConfigurationManager.AppSettings["CLOUD_CONSUMER_SECRET"] ?? string.Empty;
            RVPreferencesCloud prefs = RVPreferencesCloud.GetInstance();
            ReloadTokens(prefs.Token, prefs.TokenSecret, prefs.Verifier);
        }

        public static OAuthSyncCloud GetInstance()
        {
            // The lock keeps concurrent first calls from building two clients that each read the
            // settings and preferences.
            lock (_syncLock)
            {
                if (_instance == null)
                    _instance = new OAuthSyncCloud();
                return _instance;
            }
        }

        public static bool HasInstance()
        {
            return _instance != null;
        }

        /// <summary>
        /// Affects only requests signed afterwards, because a request already built keeps its
        /// header. Null values become empty strings.
        /// </summary>
        public void ReloadTokens(string token, string tokenSecret, string verifier)
        {
            _token = token ?? string.Empty;
            _tokenSecret = tokenSecret ?? string.Empty;
            _verifier = verifier ?? string.Empty;
        }

        /// <summary>
        /// Like the getters below, it GETs a service path and deserializes the whole reply. A
        /// failing HTTP status surfaces from GetResponse in Send as a WebException.
        /// </summary>
        internal CloudUser GetLoggedUserAccount()
        {
            return JsonHelper.Deserialize<CloudUser>(Send("GET", "account", null));
        }

        internal DataCollection GetCollection(int collectionID)
        {
            return JsonHelper.Deserialize<DataCollection>(Send("GET", "collections/" + collectionID, null));
        }

        internal CloudApplicationData GetApplication(int applicationID)
        {
            return JsonHelper.Deserialize<CloudApplicationData>(Send("GET", "applications/" + applicationID, null));
        }

        internal LibraryData GetLibrary(int libraryID)
        {
            return JsonHelper.Deserialize<LibraryData>(Send("GET", "libraries/" + libraryID, null));
        }

        internal VideoImageCollection GetMediaCollection(int collectionID)
        {
            return JsonHelper.Deserialize<VideoImageCollection>(Send("GET", "collections/" + collectionID + "/media", null));
        }

        internal AudioCollection GetAudioCollection(int collectionID)
        {
            return JsonHelper.Deserialize<AudioCollection>(Send("GET", "collections/" + collectionID + "/audio", null));
        }

        /// <summary>Sends the JSON list of deleted files; answers the service's reply (empty when done).</summary>
        public string MarkDeletedItems(string deletedFilesJson)
        {
            return Send("POST", "files/markdeleted", deletedFilesJson, "application/json");
        }

        /// <summary>
        /// A size of 0 makes Download take its progress total from the response's Content-Length.
        /// </summary>
        public void DownloadDataFile(string cloudPath, string localPath)
        {
            Download(cloudPath, localPath, 0);
        }

        public void DownloadMediaFile(string cloudPath, string localPath, long size)
        {
            Download(cloudPath, localPath, size);
        }

        /// <summary>
        /// Asks the service to sign a storage PUT for the upload parameters, then PUTs the file to
        /// the storage with the signed headers.
        /// </summary>
        public void UploadDocument(string uploadParams, string filePath)
        {
            // The upload parameters go as a form body, so Send signs each of them. The reply
            // supplies the storage resource, method, content type and headers.
            UploadResponse signed = JsonHelper.Deserialize<UploadResponse>(Send("POST", "files/upload", uploadParams, "application/x-www-form-urlencoded"));
            var fileInfo = new FileInfo(filePath);
            var entry = new FileSyncProgress { filename = fileInfo.Name, total = fileInfo.Length };
            lock (_FileUploadProgressList) _FileUploadProgressList.Add(entry);
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(_storageUrl + signed.Resource);
                request.Method = signed.HTTPMethod;
                request.ContentType = signed.ContentType;
                // ContentLength is the length read before the body stream opens, so the file must
                // keep that length while it is copied.
                request.ContentLength = fileInfo.Length;
                // These headers are copied from the service's reply unchanged, and this request
                // carries no OAuth header of its own.
                request.Headers["Authorization"] = signed.Authorization;
                request.Headers["x-amz-date"] = signed.Date;
                if (!string.IsNullOrEmpty(signed.ContentMD5))
                    request.Headers["Content-MD5"] = signed.ContentMD5;
                using (Stream body = request.GetRequestStream())
                using (FileStream file = fileInfo.OpenRead())
                    Copy(file, body, entry);
                // Getting and disposing the response completes the PUT. An error status from the
                // storage surfaces here as a WebException.
                using (request.GetResponse()) { }
            }
            finally
            {
                // The entry is added only after the service call has returned, so a failed signing
                // call leaves no entry. This removal runs whether the PUT succeeds or throws.
                lock (_FileUploadProgressList) _FileUploadProgressList.Remove(entry);
            }
        }

        private void Download(string cloudPath, string localPath, long size)
        {
            var entry = new FileSyncProgress { filename = Path.GetFileName(localPath), total = size };
            lock (_FileDownloadProgressList) _FileDownloadProgressList.Add(entry);
            try
            {
                HttpWebRequest request = CreateSigned("GET", "files/download", new[] { new KeyValuePair<string, string>("path", cloudPath) });
                using (WebResponse response = request.GetResponse())
                using (Stream body = response.GetResponseStream())
                {
                    // A total of 0 or less means the caller gave no size, so Content-Length
                    // replaces it. HttpWebResponse reports -1 when that header is absent.
                    if (entry.total <= 0)
                        entry.total = response.ContentLength;
                    // Resolving the full path first gives a directory even for a bare file name.
                    // CreateDirectory leaves an existing directory as it is.
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localPath)));
                    using (FileStream file = File.Create(localPath))
                        Copy(body, file, entry);
                }
            }
            finally
            {
                lock (_FileDownloadProgressList) _FileDownloadProgressList.Remove(entry);
            }
        }

        private static void Copy(Stream from, Stream to, FileSyncProgress entry)
        {
            var buffer = new byte[81920];
            int read;
            while ((read = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                to.Write(buffer, 0, read);
                entry.progress += read;
            }
        }

        private string Send(string method, string path, string body, string contentType = null)
        {
            // Only form fields are signed beside the OAuth fields, and a JSON body adds nothing to
            // the signature. A body of "a=1&b=x%20y" signs a=1 and b="x y", which Escape encodes
            // again.
            var bodyParams = contentType == "application/x-www-form-urlencoded" ? ParseForm(body) : Enumerable.Empty<KeyValuePair<string, string>>();
            // queryParams is false whenever a body exists, so form fields stay in the body and are
            // not repeated in the URL.
            HttpWebRequest request = CreateSigned(method, path, bodyParams, body == null);
            if (body != null)
            {
                // ContentLength is the UTF-8 byte count, so text with non-ASCII characters is
                // sized in bytes, not characters.
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = contentType;
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// A request to the service with an OAuth 1.0 HMAC-SHA1 Authorization header. With
        /// queryParams true the parameters go in the query string, otherwise they are the form
        /// body's (signed, not added to the URL).
        /// </summary>
        private HttpWebRequest CreateSigned(string method, string path, IEnumerable<KeyValuePair<string, string>> parameters, bool queryParams = true)
        {
            string baseUrl = _serviceUrl + path;
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "oauth_consumer_key", _consumerKey },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", JsonHelper.ConvertDateToUnixString(DateTime.UtcNow) },
                { "oauth_token", _token },
                { "oauth_verifier", _verifier },
                { "oauth_version", "1.0" },
            };
            // Each pair is encoded and the "key=value" strings are sorted ordinally, so path=a%2Fb
            // follows every oauth_ field because "p" sorts after "o". Query and form parameters
            // both join the signed set.
            var all = oauth.Concat(parameters).Select(p => Escape(p.Key) + "=" + Escape(p.Value)).OrderBy(p => p, StringComparer.Ordinal);
            // The base string is METHOD&URL&parameters, with the URL and the joined list each
            // encoded again. Each & inside the list becomes %26, so only two bare & remain.
            string signatureBase = method + "&" + Escape(baseUrl) + "&" + Escape(string.Join("&", all));
            // The HMAC-SHA1 key is the encoded consumer secret and the encoded token secret joined
            // by &. The 20-byte digest of the base string goes into the header as base64.
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Escape(_consumerSecret) + "&" + Escape(_tokenSecret))))
                oauth["oauth_signature"] = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));

            string url = baseUrl;
            if (queryParams && parameters.Any())
                url += "?" + string.Join("&", parameters.Select(p => Escape(p.Key) + "=" + Escape(p.Value)));
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // Header fields come from the sorted dictionary, signature included, each written as
            // key="value" with the value encoded. The base64 signature's +, / and = therefore
            // become escapes.
            request.Headers["Authorization"] = "OAuth " + string.Join(", ", oauth.Select(p => Escape(p.Key) + "=\"" + Escape(p.Value) + "\""));
            return request;
        }

        /// <summary>
        /// Decodes an x-www-form-urlencoded body into the pairs Send signs. Empty segments from
        /// &amp;&amp; are dropped and a segment without = gets an empty value, so "a&amp;b=2"
        /// yields (a, "") and (b, "2"). A + stays a plus, because UnescapeDataString does not read
        /// it as a space.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> ParseForm(string form)
        {
            return form.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(pair =>
            {
                // Only the first = splits, so "k=a=b" gives key k and value "a=b".
                int at = pair.IndexOf('=');
                return at < 0
                    ? new KeyValuePair<string, string>(Uri.UnescapeDataString(pair), string.Empty)
                    : new KeyValuePair<string, string>(Uri.UnescapeDataString(pair.Substring(0, at)), Uri.UnescapeDataString(pair.Substring(at + 1)));
            }).ToList();
        }

        /// <summary>
        /// Percent-encodes with Uri.EscapeDataString and treats null as empty, so "a b" becomes
        /// "a%20b". Every OAuth key and value passes through here.
        /// </summary>
        private static string Escape(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}
