/*
 * Runs the OAuth 1.0 exchange with the SongSelect API and sends the signed song search, lyrics and
 * usr requests, keeping token state in one shared instance between calls. Login must happen in
 * order: reading AuthorizationLink posts for a request token and keeps its secret.
 * SetTokenVerifier then stores the token and verifier the user brought back and posts for the
 * access token, which replaces Token and TokenSecret. Token requests go through oAuthWebRequest
 * and WebRequest with the OAuth parameters in a form body. API calls go through APIWebRequest and
 * CreateWebRequest with those parameters in an Authorization header, and both paths read replies
 * through WebResponseGet and GetStream, which follow redirects by hand.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.Plugin.SongSelectSearch
{
    /// <summary>Class that handles authorization and song search requests for the
    /// SongSelect Automation Partners Program.</summary>
    internal class RVOAuthSongSelect : OAuthSongSelectBase
    {
        //Keys as a SongSelect Automation Partner
        private const String ConsumerKey = "YOUR_CONSUMER_KEY";
        /// <summary>
        /// Both values enter every signature, since oAuthWebRequest and CreateWebRequest pass them
        /// to GenerateSignature, and the key is also written as-is into the Authorization header of
        /// API calls.
        /// </summary>
        private const String ConsumerSecret = "YOUR_CONSUMER_SECRET";
       
        /// <summary>
        /// Sent only on token requests made through WebRequest; CreateWebRequest sets no user agent
        /// on API calls.
        /// </summary>
        private const String USER_AGENT = @"Mozilla/5.0 (Windows; U; MSIE 9.0; WIndows NT 9.0; en-US))";

        //URLs for access
        private const string REQUEST_TOKEN = "https://production.songselectapi.com/v1/oauth/request_token";
        /// <summary>
        /// Never requested by this class: AuthorizationLink appends the request token to it and
        /// hands the resulting address back to the caller.
        /// </summary>
        private const string AUTHORIZE = "https://production.songselectapi.com/v1/oauth/authorize";
        private const string ACCESS_TOKEN = "https://production.songselectapi.com/v1/oauth/access_token";
        /// <summary>
        /// FetchSongs fills the placeholders with the encoded search text, start and count, so the
        /// query string is part of the URI that CreateWebRequest signs.
        /// </summary>
        private const string SONGS_SEARCH_LINK = "https://production.songselectapi.com/v1/songs/find/?q={0}&start={1}&count={2}";
        /// <summary>
        /// string.Format renders the Guid in its default hyphenated form inside the path; the usr
        /// link below is built the same way.
        /// </summary>
        private const string FETCH_SONG_LYRICS_LINK = "https://production.songselectapi.com/v1/songs/{0}/lyrics";
        private const string FETCH_SONG_USR_LINK = "https://production.songselectapi.com/v1/songs/{0}/usr";

        //Singleton instance
        private static volatile RVOAuthSongSelect _instance;
        private static object _syncLock = new object();

        //Attributes
        private bool _isUserAuthorized;
        /// <summary>
        /// Holds the request token after SetTokenVerifier and the access token after
        /// getAccessToken; both signing paths always use the current value, which is empty before
        /// login.
        /// </summary>
        private string _token = "";
        private string _tokenSecret = "";
        /// <summary>
        /// Request token from the last getRequestToken; it only feeds the authorization link and is
        /// cleared by AuthorizationLink and SetTokenVerifier.
        /// </summary>
        private string _tempToken = "";
        private string _username = "";

        /// <summary>
        /// The enum name is used both as the HTTP verb on the request and as the method string
        /// passed to GenerateSignature, so the names must match HTTP verbs exactly.
        /// </summary>
        private enum Method { GET, POST, PUT, DELETE };

        private RVOAuthSongSelect()
            : base()
        {
        }

        /// <summary>SingleTon instance of RVOAuthSongSelect</summary>
        /// <returns>An RVOAuthSongSelect instance</returns>
        public static RVOAuthSongSelect GetInstance()
        {
            // The unlocked first check keeps later calls cheap; the second check inside the lock
            // stops two threads that both saw null from creating two instances.
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVOAuthSongSelect();
                    }
                }
            }
            return _instance;
        }


        /// <summary>The Key Value Pair for accessToken</summary>
        /// <returns>A request token</returns>
        public String getRequestToken()
        {
            // Stays null when the reply has no token key, and AuthorizationLink then produces a
            // link with an empty token value.
            String reqToken = null;

            // Signed with whatever Token is current and with the TokenSecret that
            // AuthorizationLink has just cleared; the empty postData skips the body-building
            // branch in oAuthWebRequest.
            String response = oAuthWebRequest(Method.POST, REQUEST_TOKEN, String.Empty);

            if (response.Length > 0)
            {
                //response contains token and token secret.
                NameValueCollection qs = HttpUtility.ParseQueryString(response);

                // The reply is a form-encoded list of pairs; the secret is stored now because the
                // later access-token request is signed with it.
                if (qs[OAuthTokenKey] != null)
                {
                    _tempToken = qs[OAuthTokenKey];
                    TokenSecret = qs[OAuthTokenSecretKey];
                    reqToken = _tempToken;
                }
                // Username is only overwritten when the organization key is present, and its
                // setter also copies the value into the visual settings.
                if (qs["organization"] != null)
                {
                    Username = qs["organization"];
                }
            }
            return reqToken;
        }

        /// <summary>Cleans up the Login details </summary>
        public void Logout()
        {
            // Clearing Username also clears the name kept in RVProPresenterVisualSettings through
            // the setter; Verifier and _tempToken are not reset.
            Token = string.Empty;
            TokenSecret = string.Empty;
            Username = string.Empty;
            IsUserAuthorized = false;
        }

        /// <summary>The Key Value Pair for accessToken</summary>
        /// <returns>The access token of the user</returns>
        public String getAccessToken()
        {
            // SetTokenVerifier puts the request token in Token just before calling this, and the
            // exception stops the exchange before any request is sent.
            if (String.IsNullOrEmpty(Token) || String.IsNullOrEmpty(Verifier))
            {
                Exception exception = new Exception("The request token and verifier were not set");
                throw exception;
            }

            // Signed with the request token in Token and the secret that getRequestToken stored.
            String response = oAuthWebRequest(Method.POST, ACCESS_TOKEN, String.Empty);

            if (response.Length > 0)
            {
                //response contains token and token secret.
                NameValueCollection qs = HttpUtility.ParseQueryString(response);

                // Each value is replaced only when its key is present, so an empty reply leaves
                // Token as the request token, and that is what gets returned.
                if (qs[OAuthTokenKey] != null)
                {
                    Token = qs[OAuthTokenKey];
                }

                if (qs[OAuthTokenSecretKey] != null)
                {
                    TokenSecret = qs[OAuthTokenSecretKey];
                }
                if (qs["organization"] != null)
                {
                    Username = qs["organization"];
                }
            }

            return Token;
        }

        /// <summary>Signs and sends a request using the specified method</summary>
        /// <param name="method">The http method (GET, POST, etc.)</param>
        /// <param name="url">The full url, including the querystring.</param>
        /// <param name="postData">Only used if the method is POST or PUT.</param>
        /// <returns>A string response.</returns>
        private string oAuthWebRequest(Method method, string url, string postData)
        {
            string outUrl = "";
            string querystring = "";
            string responseData = "";

            //build the POST data string if using POST.
            if (method == Method.POST && postData.Length > 0)
            {
                // Runs only for a POST that has a body: each pair is rebuilt and moved into the
                // URL query so that it is covered by the signature.
                NameValueCollection qscoll = HttpUtility.ParseQueryString(postData);

                postData = "";

                foreach (String key in qscoll.AllKeys)
                {
                    if (postData.Length > 0)
                    {
                        postData += "&";
                    }

                    // Decoding before re-encoding keeps an already percent-encoded value from
                    // being encoded twice; for example, a%20b decodes to a space-separated value
                    // and is then encoded once.
                    qscoll[key] = HttpUtility.UrlDecode(qscoll[key]);
                    qscoll[key] = RVOAuthSongSelect.UrlEncode(qscoll[key]);
                    
                    postData += key + "=" + qscoll[key];
                }
                 
                // An index above zero means the URL already has a query, so the pairs are joined
                // to it with an ampersand instead of a second question mark.
                if (url.IndexOf("?") > 0)
                {
                    url += "&";
                }
                else
                {
                    url += "?";
                }
                url += postData;
            }


            // Built only after the URL is final so that any appended pairs are part of what is
            // signed.
            Uri uri = new Uri(url);

            // A new nonce and timestamp are generated on every call, so each request carries its
            // own values in the signed parameters.
            string nonce = GenerateNonce();
            string timeStamp = GenerateTimeStamp();

            //generate the query string
            string sig = GenerateSignature(uri, ConsumerKey, ConsumerSecret, Token, TokenSecret, method.ToString(), timeStamp, nonce, String.Empty, out outUrl, out querystring);
            // The signature is URL-encoded so that characters such as plus or equals inside it
            // survive in a form body or query string.
            querystring += "&oauth_signature=" + HttpUtility.UrlEncode(sig);
            
            // For POST the whole OAuth parameter string becomes the form body and the URL is sent
            // without a query string.
            if (method == Method.POST)
            {
                postData = querystring;
                querystring = "";
            }

            if (querystring.Length > 0)
            {
                outUrl += "?";
            }

            // PUT and DELETE send nothing here and return an empty string.
            if (method == Method.POST || method == Method.GET)
            {
                responseData = WebRequest(method, outUrl + querystring, postData);
            }

            return responseData;
        }

        /// <summary>The API web request</summary>
        /// <param name="method">The GET, POST method</param>
        /// <param name="url">url for request</param>
        /// <param name="postData">the post data</param>
        /// <returns>The response as xml</returns>
        private string APIWebRequest(string method, string url, string postData)
        {
            // Used for every API GET; the OAuth data travels in the Authorization header built by
            // CreateWebRequest, not in the URL.
            HttpWebRequest webRequest = CreateWebRequest(method, url, postData);

            string responseData = WebResponseGet(webRequest);
            return responseData;
        }


        /// <summary>Creates a signed web request using the specified method</summary>
        /// <param name="method">The http method</param>
        /// <param name="url">The full url, including the querystring.</param>
        /// <param name="postData">Only used if the method is POST or PUT.</param>
        /// <returns>The web request.</returns>
        private HttpWebRequest CreateWebRequest(string method, string url, string postData)
        {
            Uri uri = new Uri(url);

            string nonce = GenerateNonce();
            string timeStamp = GenerateTimeStamp();

            //generate the query string
            string normalizedUrl, querystring;
            // Only the signature is used; the normalized URL and query string outputs are
            // discarded, and the request goes to the unmodified url.
            string sig = GenerateSignature(uri, ConsumerKey, ConsumerSecret, Token, TokenSecret, method, timeStamp, nonce, null, out normalizedUrl, out querystring);

            HttpWebRequest webRequest = null;

                webRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;

                //Redirects are followed manually.
                webRequest.AllowAutoRedirect = false;
                
                webRequest.Method = method;
                webRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                webRequest.AllowWriteStreamBuffering = true;
                webRequest.PreAuthenticate = true;
                webRequest.ServicePoint.Expect100Continue = false;
                // This setting applies to the whole process rather than this request, so later
                // requests made through WebRequest also use TLS 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // The header carries this call's nonce, timestamp and signature plus the current
                // Token and Verifier; Token, Verifier and signature are URL-encoded, while the
                // consumer key is inserted as it is.
                webRequest.Headers.Add("Authorization", @"OAuth,oauth_nonce=""" + nonce + @""",oauth_token=""" + HttpUtility.UrlEncode(Token) + @""",oauth_consumer_key=""" + ConsumerKey + @""",oauth_version=""1.0"",oauth_verifier="""+HttpUtility.UrlEncode(Verifier)+@""",oauth_timestamp=""" + timeStamp + @""",oauth_signature_method=""HMAC-SHA1"",oauth_signature=""" + HttpUtility.UrlEncode(sig) + @"""");
            
            // The API calls in this class pass null, so they send no body; a non-null body is
            // written as UTF-8 with a matching ContentLength.
            if (postData != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(postData);
                webRequest.ContentLength = data.Length;

                Stream stream = webRequest.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();
            }

            return webRequest;
        }

        /// <summary>The Key Value Pair for webRequest</summary>
        /// <param name="method">the HTTP GET method</param>
        /// <param name="url">the url for the request</param>
        /// <param name="postData">the post data</param>
        /// <returns>A string response.</returns>
        private String WebRequest(Method method, String url, String postData)
        {
            HttpWebRequest webRequest = null;

            StreamWriter requestWriter = null;

            string responseData = "";

            // Used for the token requests; unlike CreateWebRequest it adds no Authorization header
            // and leaves automatic redirects at their default of on.
            webRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
            //setting web request parameters
            webRequest.Method = method.ToString();
            webRequest.ServicePoint.Expect100Continue = false;
            webRequest.UserAgent = USER_AGENT;
            //Making Synchronous call
            webRequest.Timeout = 20000;

            // The timeout above is 20000 ms, that is 20 seconds. For POST the body is written as
            // form-encoded text before the response is read.
            if (method == Method.POST)
            {
                webRequest.ContentType = "application/x-www-form-urlencoded";

                //POST the data.
                requestWriter = new StreamWriter(webRequest.GetRequestStream());
                
                // A TimeoutException during the write is ignored and the response is still read;
                // any other exception is rethrown after finally closes the writer, which also ends
                // the request body.
                try
                {
                    requestWriter.Write(postData);
                }
                catch (System.TimeoutException )
                {
                }
                catch
                {
                    throw;
                }
                finally
                {
                    requestWriter.Close();
                    requestWriter = null;
                }
            }

            responseData =  WebResponseGet(webRequest);

            webRequest = null;

            return responseData;
        }

        /// <summary>
        /// Reads PathAndQuery first, then uses reflection to clear the flag bits named in the
        /// inline comment on the Uri's non-public m_Flags field; GetStream calls this on each
        /// redirect target before requesting it.
        /// </summary>
        private void ForceCanonicalPathAndQuery(Uri uri)
        {
            string paq = uri.PathAndQuery; // need to access PathAndQuery

            FieldInfo flagsFieldInfo = typeof(Uri).GetField("m_Flags", BindingFlags.Instance | BindingFlags.NonPublic);
            ulong flags = (ulong)flagsFieldInfo.GetValue(uri);
            flags &= ~((ulong)0x30); // Flags.PathNotCanonical|Flags.QueryNotCanonical
            flagsFieldInfo.SetValue(uri, flags);
        }

        /// <summary>Process the web response.</summary>
        /// <param name="webRequest">The request object.</param>
        /// <returns>The response data.</returns>
        private String WebResponseGet(HttpWebRequest webRequest)
        {
            StreamReader responseReader = null;
            string responseData = "";

            try
            {
                // GetStream may follow redirects, so the stream can belong to a later response
                // than webRequest's own.
                Stream stream = GetStream(webRequest);
                responseReader =  new StreamReader(stream);
                responseData = responseReader.ReadToEnd();
            }
            catch(Exception exception)
            {
                // Any failure, including the WebException that GetResponse raises for an error
                // status, is passed on to the caller.
                throw exception;
            }
            finally
            {
                // Runs only when a reader was created. On an HttpWebRequest, GetResponse returns
                // the response already received, so this closes that response's stream; after a
                // redirect, the reader's own stream is released by responseReader.Close.
                if (responseReader != null)
                {
                    webRequest.GetResponse().GetResponseStream().Close();
                    responseReader.Close();
                    responseReader = null;
                }
            }

            return responseData;
        }

        private Stream GetStream(HttpWebRequest webRequest)
        {           
            webRequest.PreAuthenticate = true;

            WebResponse response = webRequest.GetResponse();

            // Redirects are recognized by the text of a Status response header, compared without
            // case, not by the numeric status code; a missing header gives null, which never
            // matches, so the first response is returned.
            string status = response.Headers["Status"];
            
            while (String.Compare(status, "302 Found", true) == 0)
            {
                // Each hop is a plain request to the Location address, with no OAuth header and
                // with automatic redirects off, repeated while the new response also reports 302
                // Found; Location must be an absolute URI, or the Uri constructor throws.
                string location = response.Headers["Location"];
                Uri modifiedLocationUri = new Uri(location);
                ForceCanonicalPathAndQuery(modifiedLocationUri);
                HttpWebRequest tempRequest = (HttpWebRequest)System.Net.WebRequest.Create(modifiedLocationUri);
                tempRequest.AllowAutoRedirect = false;

                response = tempRequest.GetResponse();
                status = response.Headers["Status"];
            }

            Stream stream = response.GetResponseStream();

            return stream;
        }

        #region Public members

        /// <summary>
        /// Stores the token and verifier the user brought back and exchanges them for the access
        /// token; the flag becomes true only if getAccessToken returns without throwing, even when
        /// its reply was empty.
        /// </summary>
        internal void SetTokenVerifier(string token, string verifier)
        {
            _tempToken = string.Empty;
            Token = token;
            Verifier = verifier;
            getAccessToken();
            IsUserAuthorized = true;
        }

        internal string FetchSongs(string searchText, int start, int count)
        {
            // The search text is passed through the base class's UrlEncode2, and start and count
            // are inserted as given.
            string link = string.Format(SONGS_SEARCH_LINK, UrlEncode2(searchText), start, count);
            string response = APIWebRequest("GET", link, null);
            return response;
        }

        internal string FetchLyrics(Guid songId)
        {
            string response = APIWebRequest("GET", string.Format(FETCH_SONG_LYRICS_LINK, songId), null);
            return response;
        }

        internal string FetchUsr(Guid songId, string fileName)
        {
            string response = APIWebRequest("GET", string.Format(FETCH_SONG_USR_LINK, songId), null);
            // Only a whitespace, slash, whitespace sequence is collapsed to one space; for
            // example, A / B.usr becomes A B.usr, and every other character in the title reaches
            // Path.Combine unchanged.
            fileName = System.Text.RegularExpressions.Regex.Replace(fileName, @"\s\/\s", " ");
            string tempFile = Path.Combine(Path.GetTempPath(), fileName);
            // Writes the response text to the temp folder, replacing any file with the same name,
            // and returns that path.
            File.WriteAllText(tempFile, response);
            return tempFile;
        }

        #endregion

        #region Public Properties

        /// <summary>Gets and Sets whether the authorization link</summary>
        /// <returns>returns the authorization link</returns>
        public string AuthorizationLink
        {
            get 
            {
                // Every read has side effects: it clears the request token and secret and posts a
                // new request-token call, so each read replaces the secret that belongs to the
                // previous link.
                _tempToken = string.Empty;
                this.TokenSecret = string.Empty;    
                getRequestToken();
                // The token is appended without encoding; if no token came back, the link ends
                // with an empty value.
                return AUTHORIZE + "?" + OAuthTokenKey + "=" + _tempToken; 
            }
        }

        /// <summary>Gets and Sets whether the user is successfully authorized</summary>
        /// <returns>returns flag containing whether the user is successfully authorized</returns>
        [DataMember]
        public bool IsUserAuthorized
        {
            get { return _isUserAuthorized; }
            set { _isUserAuthorized = value;}
        }

        /// <summary>Gets or Sets the token for access of API calls.</summary>
        /// <returns>povides the token for access of API calls.</returns>
        [DataMember]
        public string Token
        {
            get { return _token; }
            set { _token = value; }
        }

        /// <summary>Gets or Sets the token secret of the authorization</summary>
        /// <returns>povides the token secret for access of API calls.</returns>
        [DataMember]
        public string TokenSecret
        {
            get { return _tokenSecret; }
            set { _tokenSecret = value; }
        }

        /// <summary>Gets or Sets the username of the user</summary>
        /// <returns>provides the username of the SongSelect user.</returns>
        [DataMember]
        public string Username
        {
            get { return _username; }
            set 
            { 
                _username = value;
                // Every assignment is also written to the shared RVProPresenterVisualSettings
                // instance, including the empty string that Logout sets.
                RVProPresenterVisualSettings visualSetting = RVProPresenterVisualSettings.GetInstance();
                visualSetting.SongSelectUserName = value;                
            }
        }

        #endregion
    }
}
