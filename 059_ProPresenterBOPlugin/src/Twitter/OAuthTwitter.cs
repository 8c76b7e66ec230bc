/*
 * Signs Twitter requests with OAuth 1.0 using the inherited nonce, timestamp and signature
 * helpers, then sends them either as short authentication calls or as line-by-line reads of a data
 * response. The token flow runs in order: getRequestToken stores Token and TokenSecret, the user
 * opens AuthorizationLink, Verifier is set, and getAccessToken exchanges them for access
 * credentials. These credentials stay in instance fields and every later signature reuses them.
 * oAuthWebRequest and oAuthWebRequestForRESTAPI prepare and sign a request, then pass it to
 * WebRequest or RESTAPIWebRequest, which choose a reader by RequestType. The streaming reader
 * batches lines into Tweets under a static lock and raises NewTweetRecieved through the WPF
 * dispatcher, while CancelSearching stops both readers and raises SearchingCanceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using System.Web;
using System.Collections.Specialized;
using System.Threading;
using System.Windows;

namespace ProPresenter.BO.Plugin.Twitter
{
  public class OAuthTwitter : oAuthBase
  {
    #region Constants
    private const string USER_AGENT = "YourAgent";
    public const string REQUEST_TOKEN = "https://twitter.com/oauth/request_token";
    public const string AUTHORIZE = "https://twitter.com/oauth/authorize";
    public const string ACCESS_TOKEN = "https://twitter.com/oauth/access_token";
    /// <summary>
    /// Sent as the callback only when the target URL contains REQUEST_TOKEN; every other call is
    /// signed with an empty callback.
    /// </summary>
    private const string CALLBACK = "http://oauth.example/oauth_callback.php";
    /// <summary>
    /// Seconds a single ReadLine may block before OAuthWebResponseGet stops waiting for a full
    /// batch and flushes lines one at a time.
    /// </summary>
    private const double TIMEOUT = 1.0;
    /// <summary>
    /// Number of lines OAuthWebResponseGet gathers before handing a batch to Tweets, and the line
    /// count after which it notifies listeners and may pause.
    /// </summary>
    private const int BUFFER_SIZE = 4;
    /// <summary>
    /// Static, so only one batch action runs at a time across all instances.
    /// </summary>
    private static object _lockObject = new object();
    /// <summary>
    /// Static running count of lines handed to batches; the batch action resets it to zero once it
    /// reaches MaxResponseCount.
    /// </summary>
    private static int totalTweetCount = 0;
    #endregion

    /// <summary>
    /// Only GET and POST are actually sent; oAuthWebRequest returns an empty list for PUT and
    /// DELETE.
    /// </summary>
    public enum Method { GET, POST, PUT, DELETE }

    private string _consumerKey = "YOUR_CONSUMER_KEY";
    private string _consumerSecret = "YOUR_CONSUMER_SECRET";

    /// <summary>
    /// Holds the request token after getRequestToken and the access token after getAccessToken;
    /// both the signature and AuthorizationLink read it.
    /// </summary>
    private string _token = "";
    private string _tokenSecret = "";
    private string _username = "";

    public string ConsumerKey
    {
      get { return _consumerKey; }
      set { _consumerKey = value; }
    }

    public string ConsumerSecret
    {
      get { return _consumerSecret; }
      set { _consumerSecret = value; }
    }
    public string Token
    {
      get { return _token; }
      set { _token = value; }
    }
    public string TokenSecret
    {
      get { return _tokenSecret; }
      set { _tokenSecret = value; }
    }
    public string Username
    {
      get { return _username; }
      set { _username = value; }
    }

    /// <summary>
    /// Upper bound on the length of Tweets and the per-pass line limit inside OAuthWebResponseGet;
    /// the constructor sets it to 15.
    /// </summary>
    public int MaxResponseCount
    {
      get;
      set;
    }

    /// <summary>
    /// Rolling window of raw response lines filled by OAuthWebResponseGet; it is cleared at the
    /// start of each streaming or REST read.
    /// </summary>
    public List<string> Tweets { get; set; }

    public OAuthTwitter()
    {
      MaxResponseCount = 15;
      Tweets = new List<string>();
    }

    // To Cancel Searching
    public bool CancelSearching { get; set; }

    //eventnhandler to notify that we canceled searching 
    public event EventHandler SearchingCanceled;

    /// <summary>
    /// Called by both response readers when they find CancelSearching set at the top of their read
    /// loop, so handlers run on the thread doing the read.
    /// </summary>
    private void OnSearchingCanceled()
    {
      if (this.SearchingCanceled != null)
      {
        this.SearchingCanceled(this, new EventArgs());
      }
    }

    #region Internet Methods

    /// <summary>
    /// Posts to REQUEST_TOKEN with an empty body and reads the form-encoded reply, e.g.
    /// oauth_token=A&amp;oauth_token_secret=B, into Token and TokenSecret. Returns the new token,
    /// or null when the reply is empty or has no oauth_token. WebResponseGet returns an empty
    /// string on any failure, so a failed call also gives null.
    /// </summary>
    public string getRequestToken()
    {
      string ret = null;
      string response = oAuthWebRequest(Method.POST, REQUEST_TOKEN, String.Empty, RequestType.Authentication)[0];

      if (response.Length > 0)
      {
        //Store the Token and Token Secret
        NameValueCollection qs = HttpUtility.ParseQueryString(response);
        if (qs[OAuthTokenKey] != null)
        {
          Token = qs[OAuthTokenKey];
          TokenSecret = qs[OAuthTokenSecretKey];
          ret = Token;
        }
        if (qs["screen_name"] != null)
          Username = qs["screen_name"];
      }

      return ret;
    }

    /// <summary>
    /// Throws when no request token exists. Otherwise returns Token once the inherited Verifier is
    /// set, else null, and never contacts the server.
    /// </summary>
    public string authorizeToken()
    {
      if (String.IsNullOrEmpty(Token))
      {
        Exception ex = new Exception("The request token is not set");
        throw ex;
      }

      if (!String.IsNullOrEmpty(Verifier))
      {
        return Token;
      }
      return null;
    }

    /// <summary>
    /// Needs the request token and verifier from the earlier steps, and signs the exchange with the
    /// request token and secret still in the fields. Each of oauth_token, oauth_token_secret and
    /// screen_name overwrites its field only when present, so an empty reply leaves the request
    /// token in place and returns it.
    /// </summary>
    public string getAccessToken()
    {
      if (String.IsNullOrEmpty(Token) || String.IsNullOrEmpty(Verifier))
      {
        Exception ex = new Exception("The request token and verifier were not set");
        throw ex;
      }

      string response = oAuthWebRequest(Method.POST, ACCESS_TOKEN, String.Empty, RequestType.Authentication)[0];

      if (response.Length > 0)
      {
        //Store the Token and Token Secret
        NameValueCollection qs = HttpUtility.ParseQueryString(response);
        if (qs[OAuthTokenKey] != null)
          Token = qs[OAuthTokenKey];
        if (qs[OAuthTokenSecretKey] != null)
          TokenSecret = qs[OAuthTokenSecretKey];
        if (qs["screen_name"] != null)
          Username = qs["screen_name"];
      }
      return Token;
    }

    /// <summary>
    /// URL the user opens to approve the current request token; it only points somewhere useful
    /// after getRequestToken has set Token.
    /// </summary>
    public string AuthorizationLink
    {
      get
      {
        return AUTHORIZE + "?oauth_token=" + Token;
      }
    }

    /// <summary>
    /// Signs and sends a GET or POST. An Authentication request returns a one-item list holding the
    /// response text. A Data request returns an empty list, because its lines go into Tweets
    /// through OAuthWebResponseGet.
    /// </summary>
    public List<string> oAuthWebRequest(Method method, string url, string postData, RequestType requestType)
    {
      string outUrl = "";
      string querystring = "";
      List<string> ret = new List<string>();
      //Setup postData for signing.
      //Add the postData to the querystring.
      if (method == Method.POST && postData.Length > 0)
      {
        // Form fields are decoded and then re-encoded with the inherited UrlEncode and appended to
        // the URL, so the signature covers them. For example, status=a%20b on a URL ending in ?x=1
        // becomes ...?x=1&status= followed by the re-encoded value.
        NameValueCollection qscoll = HttpUtility.ParseQueryString(postData);
        postData = "";
        foreach (string key in qscoll.AllKeys)
        {
          if (postData.Length > 0)
          {
            postData += "&";
          }
          qscoll[key] = HttpUtility.UrlDecode(qscoll[key]);
          qscoll[key] = this.UrlEncode(qscoll[key]);
          postData += key + "=" + qscoll[key];
        }
        // IndexOf > 0 picks & when the URL already has a query string and ? otherwise.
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

      System.Uri uri = new System.Uri(url);

      // A fresh nonce and timestamp are made for every call. GenerateSignature returns the
      // normalized URL and the signed parameter string through its out arguments.
      string nonce = this.GenerateNonce();
      string timeStamp = this.GenerateTimeStamp();
      string callBack = "";
      if (url.ToString().Contains(REQUEST_TOKEN))
      {
        callBack = CALLBACK;
      }

      //Generate Signature
      string sig = this.GenerateSignature(uri, this.ConsumerKey, this.ConsumerSecret, this.Token, this.TokenSecret, method.ToString(), timeStamp, nonce, callBack, out outUrl, out querystring);

      querystring += "&oauth_signature=" + HttpUtility.UrlEncode(sig);

      //Convert the querystring to postData
      if (method == Method.POST)
      {
        // For POST, the full signed parameter string, including the form fields, becomes the body,
        // and the URL goes out without a query.
        postData = querystring;
        querystring = "";
      }

      // Only GET still has parameters at this point, so only GET gets a ? in front of its signed
      // query.
      if (querystring.Length > 0)
      {
        outUrl += "?";
      }

      if (method == Method.POST || method == Method.GET)
      {
        ret = WebRequest(method, outUrl + querystring, postData, requestType);
      }
      return ret;
    }

    /// <summary>
    /// Uses the same signing steps as oAuthWebRequest, but passes the request to RESTAPIWebRequest,
    /// so a Data request returns the response lines instead of feeding Tweets.
    /// </summary>
    public List<string> oAuthWebRequestForRESTAPI(Method method, string url, string postData, RequestType requestType)
    {
      string outUrl = "";
      string querystring = "";
      List<string> ret = new List<string>();
      //Setup postData for signing.
      //Add the postData to the querystring.
      if (method == Method.POST && postData.Length > 0)
      {
        NameValueCollection qscoll = HttpUtility.ParseQueryString(postData);
        postData = "";
        foreach (string key in qscoll.AllKeys)
        {
          if (postData.Length > 0)
          {
            postData += "&";
          }
          qscoll[key] = HttpUtility.UrlDecode(qscoll[key]);
          qscoll[key] = this.UrlEncode(qscoll[key]);
          postData += key + "=" + qscoll[key];
        }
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

      System.Uri uri = new System.Uri(url);

      string nonce = this.GenerateNonce();
      string timeStamp = this.GenerateTimeStamp();
      string callBack = "";
      if (url.ToString().Contains(REQUEST_TOKEN))
      {
        callBack = CALLBACK;
      }

      //Generate Signature
      string sig = this.GenerateSignature(uri, this.ConsumerKey, this.ConsumerSecret, this.Token, this.TokenSecret, method.ToString(), timeStamp, nonce, callBack, out outUrl, out querystring);

      querystring += "&oauth_signature=" + HttpUtility.UrlEncode(sig);

      //Convert the querystring to postData
      if (method == Method.POST)
      {
        postData = querystring;
        querystring = "";
      }

      if (querystring.Length > 0)
      {
        outUrl += "?";
      }

      if (method == Method.POST || method == Method.GET)
      {
        ret = RESTAPIWebRequest(method, outUrl + querystring, postData, requestType);
      }
      return ret;
    }

    /// <summary>
    /// Signs with the given method string and places the OAuth parameters in an Authorization
    /// header rather than in the URL or body; the request goes to url unchanged. Returns the
    /// response text, or an empty string when the call fails.
    /// </summary>
    public string APIWebRequest(string method, string url, string postData)
    {
      System.Uri uri = new System.Uri(url);

      string nonce = this.GenerateNonce();
      string timeStamp = this.GenerateTimeStamp();
      string outUrl, querystring;

      //Generate Signature
      string sig = this.GenerateSignature(uri, this.ConsumerKey, this.ConsumerSecret, this.Token, this.TokenSecret, method, timeStamp, nonce, null, out outUrl, out querystring);

      HttpWebRequest webRequest = null;
      webRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
      webRequest.Method = method;
      webRequest.Credentials = CredentialCache.DefaultCredentials;
      webRequest.AllowWriteStreamBuffering = true;
      webRequest.PreAuthenticate = true;
      webRequest.ServicePoint.Expect100Continue = false;
      // ServicePointManager sets TLS 1.2 for the whole process, not just this request.
      ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

      webRequest.Headers.Add("Authorization", "OAuth oauth_consumer_key=\"" + this.ConsumerKey + "\",oauth_token=\"" + this.Token + "\",oauth_signature_method=\"HMAC-SHA1\",oauth_signature=\"" + HttpUtility.UrlEncode(sig) + "\",oauth_timestamp=\"" + timeStamp + "\",oauth_nonce=\"" + nonce + "\",oauth_verifier=\"" + Verifier + "\", oauth_version=\"1.0\"");

      // A null postData sends no body; an empty string still opens the request stream with
      // ContentLength 0.
      if (postData != null)
      {
        byte[] data = UTF8Encoding.UTF8.GetBytes(postData);
        webRequest.ContentLength = data.Length;
        Stream newStream = webRequest.GetRequestStream();
        newStream.Write(data, 0, data.Length);
        newStream.Close();
      }
      string Result = WebResponseGet(webRequest);
      return Result;
    }

    #endregion

    /// <summary>
    /// Builds the HTTP request for the already signed URL; every call uses KeepAlive off and a
    /// 20000 ms timeout.
    /// </summary>
    private List<string> WebRequest(Method method, string url, string postData, RequestType requestType)
    {
      HttpWebRequest webRequest = null;
      StreamWriter requestWriter = null;
      List<string> resultList = new List<string>();
      webRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
      webRequest.Method = method.ToString();
      webRequest.ServicePoint.Expect100Continue = false;
      webRequest.UserAgent = USER_AGENT;
      webRequest.Timeout = 20000;
      webRequest.KeepAlive = false;
      if (method == Method.POST)
      {
        try
        {
          webRequest.ContentType = "application/x-www-form-urlencoded";
          // The writer is closed in finally, so the body is flushed and the stream shut before the
          // response is requested below.
          requestWriter = new StreamWriter(webRequest.GetRequestStream());
          requestWriter.Write(postData);
        }
        catch
        {
          throw;
        }
        finally
        {
          if (requestWriter != null)
          {
            requestWriter.Close();
            requestWriter = null;
          }
        }
      }

      // Authentication returns the whole body as the single list item; Data streams into Tweets
      // and leaves the list empty.
      if (requestType == RequestType.Authentication)
      {
        resultList.Add(WebResponseGet(webRequest));
      }
      else if (requestType == RequestType.Data)
      {
        this.OAuthWebResponseGet(webRequest);
      }
      webRequest = null;
      return resultList;
    }
    /// <summary>
    /// Same as WebRequest, except that a Data request returns the lines read by
    /// RESTAPIOAuthWebResponseGet.
    /// </summary>
    private List<string> RESTAPIWebRequest(Method method, string url, string postData, RequestType requestType)
    {
      HttpWebRequest webRequest = null;
      StreamWriter requestWriter = null;
      List<string> resultList = new List<string>();
      webRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
      webRequest.Method = method.ToString();
      webRequest.ServicePoint.Expect100Continue = false;
      webRequest.UserAgent = USER_AGENT;
      webRequest.Timeout = 20000;
      webRequest.KeepAlive = false;
      if (method == Method.POST)
      {
        try
        {
          webRequest.ContentType = "application/x-www-form-urlencoded";
          requestWriter = new StreamWriter(webRequest.GetRequestStream());
          requestWriter.Write(postData);
        }
        catch
        {
          throw;
        }
        finally
        {
          if (requestWriter != null)
          {
            requestWriter.Close();
            requestWriter = null;
          }
        }
      }

      if (requestType == RequestType.Authentication)
      {
        resultList.Add(WebResponseGet(webRequest));
      }
      else if (requestType == RequestType.Data)
      {
        return this.RESTAPIOAuthWebResponseGet(webRequest);
      }
      webRequest = null;
      return resultList;
    }

    /// <summary>
    /// Reads the whole body as text. Any exception, including the WebException thrown for an HTTP
    /// error status, is swallowed and leaves the result empty, which the callers treat as failure.
    /// The request is aborted in finally so the connection is released.
    /// </summary>
    public string WebResponseGet(HttpWebRequest webRequest)
    {
      StreamReader responseReader = null;
      string responseData = "";
      System.Net.WebResponse response = null;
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

    /// <summary>
    /// Reads a Data response line by line, batches non-empty lines into Tweets and notifies
    /// listeners as batches land. It runs until the stream ends or CancelSearching is set; any
    /// exception is swallowed and also ends the read.
    /// </summary>
    public void OAuthWebResponseGet(HttpWebRequest webRequest)
    {
      //clear the earlier list of tweets
      Tweets.Clear();
      StreamReader responseReader = null;
      Stream stream = null;
      bool isTweetRecieved = false;
      bool isStreamEnded = false;
      List<string> tweetBuffer = new List<string>();
      try
      {
        stream = webRequest.GetResponse().GetResponseStream();

        responseReader = new StreamReader(stream);
        while (true)
        {
          if (this.CancelSearching == true)
          {
            OnSearchingCanceled();
            break;
          }
          if (responseReader.EndOfStream)
          {
            break;
          }
          // The clock starts right before ReadLine, so diff measures only how long this one read
          // blocked waiting for data.
          DateTime firstTweetTime = DateTime.Now;
          string line = responseReader.ReadLine();
          if (!String.IsNullOrEmpty(line))
          {
            tweetBuffer.Add(line);
          }
          int bufferSize = BUFFER_SIZE;
          DateTime currentTime = DateTime.Now;
          TimeSpan diff = currentTime.Subtract(firstTweetTime);
          // A read that blocked for more than TIMEOUT (1 s) lowers the batch size to 1, so a slow
          // trickle of lines goes out at once instead of waiting for four. It also flags the batch
          // for immediate notification.
          if (diff.TotalMilliseconds > TimeSpan.FromSeconds(TIMEOUT).TotalMilliseconds)
          {
            bufferSize = 1;
            isTweetRecieved = true;
          }
          // When the stream ends with 1 to 3 lines waiting, the batch size shrinks to that count
          // so those lines are still flushed; for example, 2 leftover lines give bufferSize 2.
          if (tweetBuffer.Count > 0 && tweetBuffer.Count < bufferSize && responseReader.EndOfStream)
          {
            bufferSize = tweetBuffer.Count;
            isStreamEnded = true;
          }
          // The buffer is copied and cleared before processing, so the next lines read start a new
          // batch.
          if (tweetBuffer.Count >= bufferSize)
          {
            // Storing the temp tweet recieved in temporary list
            List<string> tempTweetBuffer = new List<string>();
            //Copy all Items from tweetBuffer
            tweetBuffer.ForEach((x) => { tempTweetBuffer.Add(x); });
            //Clear all Items from tweetBuffer to store new incoming tweets
            tweetBuffer.Clear();

            totalTweetCount += bufferSize;

            // Invoke runs this action synchronously on the reading thread, so the next ReadLine
            // waits until this batch, including any 3-second sleeps, is done.
            Action newAction = new Action(() =>
            {
              lock (_lockObject)
              {
                // Each pass of the for loop moves at most MaxResponseCount lines; the while loop
                // repeats until the batch is empty.
                while (tempTweetBuffer.Count > 0)
                {
                  int count = 0;
                  for (int i = 0; i < MaxResponseCount; i++)
                  {
                    // checking whether the user has cancelled the search or not
                    //[ we need to break out of the loop as soon as the user cancells the search
                    if (this.CancelSearching == true)
                    {
                      return;
                    }
                    if (tempTweetBuffer.Count > 0)
                    {
                      //[ if Tweets being displayed is already the maximum, we remove the oldest one
                      if ((Tweets.Count >= MaxResponseCount) && (Tweets.Count > 0))
                      {
                        Tweets.RemoveAt(0);
                      }
                      Tweets.Add(tempTweetBuffer[0]);
                      //[ if bufferSize is 4, then i should be incremented to process 4 tweets 
                      count += 1;
                      // With MaxResponseCount of 4 or more, listeners are notified after every
                      // fourth line of the batch, or after the first line when the slow-read flag
                      // is set. With a smaller limit they are notified after that many lines, and
                      // the thread then sleeps for 3 seconds.
                      if (MaxResponseCount >= BUFFER_SIZE)
                      {
                        if (count == BUFFER_SIZE || isTweetRecieved == true)
                        {
                          // Dispatcher.Invoke blocks until the UI thread has run the handlers.
                          Application.Current.Dispatcher.Invoke(new Action(() => NotifyNewTweetRecieved()));
                          isTweetRecieved = false;
                        }
                      }
                      else
                      {
                        if (count == MaxResponseCount || isTweetRecieved == true)
                        {
                          Application.Current.Dispatcher.Invoke(new Action(() => NotifyNewTweetRecieved()));
                          isTweetRecieved = false;
                          System.Threading.Thread.Sleep(3000);
                        }
                      }
                      //[ if bufferSize = 4, we display 4 tweets, then sleep for 3 seconds
                      if ((count == BUFFER_SIZE) && (Tweets.Count >= MaxResponseCount) && (this.CancelSearching == false))
                      {
                        count = 0;
                        System.Threading.Thread.Sleep(3000);
                      }
                      if (tempTweetBuffer.Count > 0)
                      {
                        tempTweetBuffer.RemoveAt(0); //removing processed tweet
                      }
                    }
                  }
                  if (totalTweetCount >= MaxResponseCount)
                  {
                    totalTweetCount = 0;
                  }
                }
              }
            });
            newAction.Invoke();
            // A final notification follows the last, shortened batch, unless the search was
            // cancelled.
            if (isStreamEnded && this.CancelSearching == false)
            {
              Application.Current.Dispatcher.Invoke(new Action(() => NotifyNewTweetRecieved()));
            }
          }
        }
      }
      catch
      {
      }
      finally
      {
        // The request is aborted and the stream and reader closed however the loop ended:
        // normally, by cancel, or by a swallowed exception.
        if (webRequest != null)
        {
          webRequest.Abort();
        }
        if (stream != null)
        {
          stream.Close();
          stream = null;
        }
        if (responseReader != null)
        {
          responseReader.Close();
          responseReader = null;
        }
      }
    }

    /// <summary>
    /// Collects every non-empty line of a Data response and returns them at end of stream.
    /// Cancelling raises SearchingCanceled and returns the lines read so far. Exceptions are
    /// rethrown after the request is aborted and the stream closed.
    /// </summary>
    public List<string> RESTAPIOAuthWebResponseGet(HttpWebRequest webRequest)
    {
      //clear the earlier list of tweets
      Tweets.Clear();
      StreamReader responseReader = null;
      Stream stream = null;
      List<string> tweetBuffer = new List<string>();
      try
      {
        stream = webRequest.GetResponse().GetResponseStream();

        responseReader = new StreamReader(stream);
        while (true)
        {
          if (this.CancelSearching == true)
          {
            OnSearchingCanceled();
            break;
          }
          if (responseReader.EndOfStream)
          {
            return tweetBuffer;
          }
          string line = responseReader.ReadLine();
          if (!String.IsNullOrEmpty(line))
          {
            tweetBuffer.Add(line);
          }
        }
      }
      catch (Exception)
      {

        throw;
      }
      finally
      {
        if (webRequest != null)
        {
          webRequest.Abort();
        }
        if (stream != null)
        {
          stream.Close();
          stream = null;
        }
        if (responseReader != null)
        {
          responseReader.Close();
          responseReader = null;
        }
      }
      return tweetBuffer;
    }

    public event EventHandler NewTweetRecieved;
    /// <summary>
    /// Raises NewTweetRecieved on the calling thread; OAuthWebResponseGet calls it through the
    /// application dispatcher.
    /// </summary>
    public void NotifyNewTweetRecieved()
    {
      if (this.NewTweetRecieved != null)
      {
        this.NewTweetRecieved(this, new EventArgs());
      }
    }
  }

}
