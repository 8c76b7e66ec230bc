/*
 * Builds the Instagram OAuth authorize URL and the token-exchange form parameters from fixed
 * client constants and one shared callback address, and performs blocking HTTP calls. HttpPost and
 * WebResponseGet return an empty string whenever anything throws. WebRequest configures an
 * HttpWebRequest, writes form data for POST, then hands the request to WebResponseGet, which reads
 * the whole body and closes and aborts everything. The class also carries the token, username,
 * result limit and cancel flag that RVInstagramManager sets, and raises events for listeners.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Windows;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading;

namespace ProPresenter.BO.Plugin.Instagram
{
  public class OAuthInstagram : oAuthBase
  {
    public enum Method { GET, POST, PUT, DELETE };

    public const string INSTAGRAM_CLIENT_ID = "YOUR_INSTAGRAM_CLIENT_ID";
    public const string INSTAGRAM_CLIENT_SECRET = "YOUR_INSTAGRAM_CLIENT_SECRET";
    public const string INSTAGRAM_TAG_SEARCH_ENDPOINT = "/v1/tags/search";
    public const string INSTAGRAM_ACCESS_TOKEN_EXT = "/oauth/access_token";
    public const string INSTAGRAM_AUTH_EXT = "/oauth/authorize";
    public const string INSTAGRAM_BASE_URL = "https://api.instagram.com";
    public const string INSTAGRAM_TAG_MEDIA_ENDPOINT = "/v1/tags/%@/media/recent";
    public const string USER_AGENT = "ProPresenter6";
    /// <summary>
    /// The same callback is URL-encoded into both the authorize URL and the token-exchange
    /// parameters, and OAuth requires the two redirect_uri values to match, so this single constant
    /// keeps them equal.
    /// </summary>
    public const string CALLBACK = "http://www.presentation-vendor.example/instagram/oauth";

    public String Token
    {
      get
      {
        return _token;
      }
      set
      {
        _token = value;
      }
    }
    public String Username
    {
      get
      {
        return _username;
      }
      set
      {
        _username = value;
      }
    }
    public int MaxResponseCount { get; set; }
    public List<String> InstagramPosts { get; set; }

    /// <summary>
    /// Starting as an empty string keeps RVInstagramManager.IsUserAuthenticated false until a token
    /// is loaded or set.
    /// </summary>
    private String _token = "";
    private String _username = "";
    private const double TIMEOUT = 1.0;
    private const int BUFFER_SIZE = 4;

    public OAuthInstagram()
    {
      // Default page size, overwritten whenever RVInstagramManager.MaxResults is set.
      this.MaxResponseCount = 15;
      this.InstagramPosts = new List<String>();
    }

    #region Cancel the search
    /// <summary>
    /// Only stored here; RVInstagramManager's CancelSearching setter copies its own flag into this
    /// property.
    /// </summary>
    public Boolean CancelSearching { get; set; }

    public event EventHandler SearchingCanceled;
    private void OnSearchingCanceled()
    {
      if (SearchingCanceled != null)
      {
        SearchingCanceled(this, new EventArgs());
      }
    }
    #endregion


    public String AuthorizationRequestCodeURL
    {
      get
      {
        // The scopes are joined with a literal '+' that needs no encoding, so only the redirect
        // address is URL-encoded.
        return "https://api.instagram.com/oauth/authorize?scope=public_content+basic" +
        "&client_id=" + INSTAGRAM_CLIENT_ID +
        "&redirect_uri=" + HttpUtility.UrlEncode(OAuthInstagram.CALLBACK) +
        "&response_type=code";
      }
    }

    public String AuthorizationRequestTokenURL
    {
      get
      {
        return "https://api.instagram.com/oauth/access_token";
      }
    }

    public String AuthorizationRequestTokenParameters
    {
      get
      {
        // Form body for the authorization-code exchange, with the client secret, grant type and
        // encoded callback; it carries no code parameter.
        return "client_id=" + INSTAGRAM_CLIENT_ID + "&client_secret=" + INSTAGRAM_CLIENT_SECRET + "&grant_type=authorization_code" + "&redirect_uri=" + HttpUtility.UrlEncode(OAuthInstagram.CALLBACK);
      }
    }


    /// <summary>
    /// Blocks the calling thread on both async calls through .Result. The body is returned even for
    /// error status codes because the status is never checked, and any exception, network failures
    /// included, gives an empty string.
    /// </summary>
    public string HttpPost(String url, Dictionary<String, String> values)
    {
      string reaponseString = string.Empty;

      try
      {
        using (HttpClient httpClient = new HttpClient())
        {
          using (var content = new FormUrlEncodedContent(values))
          {
            HttpResponseMessage response = httpClient.PostAsync(url, content).Result;
            reaponseString = response.Content.ReadAsStringAsync().Result;
          }

        }
      }
      catch { }

      return reaponseString;
    }

    public String WebRequest(Method method, String url, String postData, RequestType requestType)
    {
      HttpWebRequest webRequest = null;
      StreamWriter requestWriter = null;
      String response_text = string.Empty;

      //Web request
      webRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
      // The enum name is the HTTP verb, e.g. Method.GET becomes "GET".
      webRequest.Method = method.ToString();
      // Sends a POST body at once instead of first waiting for a 100-Continue reply.
      webRequest.ServicePoint.Expect100Continue = false;
      webRequest.UserAgent = USER_AGENT;
      webRequest.Timeout = 20000;
      webRequest.KeepAlive = false;
      // ServicePointManager is process-wide, so this sets TLS 1.2 for later connections of the
      // whole application, not just this request.
      ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

      //POST the data.
      if (method == Method.POST)
      {
        try
        {
          webRequest.ContentType = "application/x-www-form-urlencoded";
          // postData is read only for POST and must be non-null there, or Length throws; GET
          // callers may pass String.Empty.
          webRequest.ContentLength = postData.Length;

          // Write the request
          requestWriter = new StreamWriter(webRequest.GetRequestStream());

          requestWriter.Write(postData);
        }
        catch
        {
          // Rethrows after finally has closed the writer, so a failed POST write reaches the
          // caller instead of becoming an empty string.
          throw;
        }
        finally
        {
          if (requestWriter != null)
          {
            // Closing the writer also closes the request stream, which completes the body before
            // GetResponse is called.
            requestWriter.Close();
            requestWriter = null;
          }
        }
      }

      // Both request types take the same path; any other RequestType value skips the response and
      // returns an empty string.
      if (requestType == RequestType.API_CALL)
      {
        response_text = WebResponseGet(webRequest);
      }
      else if (requestType == RequestType.Data)
      {
        response_text = WebResponseGet(webRequest);
      }


      //Release the http connection 
      webRequest = null;


      //Return the string you get from WebResponse():
      return response_text;
    }

    /// <summary>
    /// Reads the full response body as text. Any exception, including the WebException raised for
    /// error status codes, is swallowed and yields an empty string, so callers cannot tell a
    /// failure from an empty reply. The finally block closes the response, stream and reader and
    /// aborts the request, so the passed request cannot be reused.
    /// </summary>
    public String WebResponseGet(HttpWebRequest webRequest)
    {
      StreamReader responseReader = null;
      String responseData = "";
      WebResponse response = null;
      Stream stream = null;

      try
      {
        response = webRequest.GetResponse();
        stream = response.GetResponseStream();
        responseReader = new StreamReader(stream);
        responseData = responseReader.ReadToEnd();
      }
      catch (Exception)
      {
      }
      finally
      {
        if (response != null)
        {
          response.Close();
          response = null;
        }

        if (stream != null)
        {
          stream.Close();
          stream.Dispose();
          stream = null;
        }

        if (responseReader != null)
        {
          responseReader.Close();
          responseReader.Dispose();
          responseReader = null;
        }

        if (webRequest != null)
        {
          webRequest.Abort();
          webRequest = null;
        }
      }
      return responseData;
    }

    #region New Instagram Post Data Recieved Event Notification
    static object _lockObject = new object();

    public event EventHandler NewInstagramPostRecieved;

    /// <summary>
    /// Raises the event synchronously on the calling thread; nothing else in this class raises it.
    /// </summary>
    public void NotifyNewInstagramPostRecieved()
    {
      if (NewInstagramPostRecieved != null)
      {
        NewInstagramPostRecieved(this, new EventArgs());
      }
    }
    #endregion
  }
}
