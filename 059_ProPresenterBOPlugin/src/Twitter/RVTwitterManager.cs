/*
 * Wraps an OAuthTwitter client to search tweets in two ways. A REST search returns its filtered
 * results straight away. A streaming search delivers results through the client's NewTweetRecieved
 * event; they are filtered into the shared Tweets collection and announced again through this
 * class's NewTweetRecieved. The constructor loads credentials from the
 * RVProPresenterVisualSettings singleton, and Logout clears them from both the client and the
 * settings. The filter flags and MaxResults are read when results arrive, so they should be set
 * before a search starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using ProPresenter.BO.Plugin.Twitter;
using System.Windows;
using System.Web;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using ProPresenter.BO.Plugin.ProNetwork;

namespace ProPresenter.BO.Plugin.Twitter
{
    public class RVTwitterManager
    {

        #region - Private Fields -

        /// <summary>
        /// Stays null until the OAuthTwitter property is first read.
        /// </summary>
        private OAuthTwitter _oAuthTwitter;
        private int _maxResults;
        /// <summary>
        /// Static, so streaming search calls from every instance share this one lock.
        /// </summary>
        private static volatile Object _lockObject = new object();
        private bool _cancelSearching;

        private const string STREAMING_API_SEARCH_URL = "https://stream.twitter.com/1/statuses/filter.json?track=";
        private const string REST_API_SEARCH_URL = "https://api.twitter.com/1.1/search/tweets.json?q=";
        private const string TWITTER_LOGOUT_URL = "https://api.twitter.com/1/account/end_session.json";
        #endregion

        #region - Public Properties -

        /// <summary>
        /// Reading OAuthTwitter here creates the client. The four saved credentials are copied into
        /// it, and the cancel event is subscribed once per instance.
        /// </summary>
        public RVTwitterManager()
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            this.OAuthTwitter.Token = settings.TwitterUserToken;
            this.OAuthTwitter.TokenSecret = settings.TwitterUserTokenSecret;
            this.OAuthTwitter.Verifier = settings.TwitterUserVerifier;
            this.OAuthTwitter.Username = settings.TwitterUserUsername;

            Tweets = new ObservableCollection<RVTweet>();
            this.OAuthTwitter.SearchingCanceled += new EventHandler(OAuthTwitter_SearchingCanceled);
        }

        /// <summary>
        /// The setter also copies the value into the client's MaxResponseCount.
        /// </summary>
        public int MaxResults
        {
            get { return _maxResults; }
            set
            {
                _maxResults = value;
                this.OAuthTwitter.MaxResponseCount = _maxResults;
            }
        }

        /// <summary>
        /// The setter forwards the stored value to the client.
        /// </summary>
        public bool CancelSearching
        {
            get { return _cancelSearching; }
            set
            {
                _cancelSearching = value;
                this.OAuthTwitter.CancelSearching = CancelSearching;
            }
        }

        public bool IgnoreReTweets { get; set; }

        public bool IgnoreLinks { get; set; }

        public bool MediaOnly { get; set; }

        public string RequestToken { get; set; }

        public string AuthorizeToken { get; set; }

        /// <summary>
        /// Returns false only when Token, TokenSecret and Verifier are all null or empty. Any one
        /// non-empty value gives true, and Username is not checked.
        /// </summary>
        public bool IsUserAuthenticated
        {
            get
            {
                if (string.IsNullOrEmpty(this.OAuthTwitter.Token)
                && string.IsNullOrEmpty(this.OAuthTwitter.TokenSecret)
                && string.IsNullOrEmpty(this.OAuthTwitter.Verifier))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public OAuthTwitter OAuthTwitter
        {
            get
            {
                if (_oAuthTwitter == null)
                {
                    _oAuthTwitter = new OAuthTwitter();
                }

                return _oAuthTwitter;
            }
        }

        /// <summary>
        /// Only the streaming handler refills this collection; REST results are returned
        /// separately.
        /// </summary>
        public ObservableCollection<RVTweet> Tweets { get; set; }

        #endregion

        #region - Public Methods -

        public event EventHandler SearchingCanceled;
        private void OnSearchingCanceled()
        {
            if (SearchingCanceled != null)
            {
                SearchingCanceled(this, new EventArgs());
            }
        }

        /// <summary>
        /// Does nothing for null or empty text. Removing the handler before adding it keeps exactly
        /// one subscription across repeated calls, so each batch is not handled twice.
        /// </summary>
        public void SearchUsingStreamingAPI(string searchText)
        {
            lock (_lockObject)
            {
                ObservableCollection<RVTweet> results = new ObservableCollection<RVTweet>();

                if (!string.IsNullOrEmpty(searchText))
                {
                    this.OAuthTwitter.NewTweetRecieved -= new EventHandler(OAuthTwitter_NewTweetRecieved);
                    this.OAuthTwitter.NewTweetRecieved += new EventHandler(OAuthTwitter_NewTweetRecieved);

                    this.OAuthTwitter.oAuthWebRequest(OAuthTwitter.Method.GET, STREAMING_API_SEARCH_URL + searchText, null, RequestType.Data);
                }
            }
        }

        /// <summary>
        /// Returns an empty collection for empty text. CancelSearching is reset first so an earlier
        /// cancel does not stop this search. Only the first non-empty response string is
        /// deserialized, and no count cap is applied here.
        /// </summary>
        public ObservableCollection<RVTweet> SearchUsingRESTAPI(string searchText)
        {
            RVObservableCollection<RVTweet> results = new RVObservableCollection<RVTweet>();

            if (string.IsNullOrEmpty(searchText))
            {
                return results;
            }

            this.CancelSearching = false;
            string text = this.OAuthTwitter.oAuthWebRequestForRESTAPI(OAuthTwitter.Method.GET, REST_API_SEARCH_URL + searchText, string.Empty, RequestType.Data)
                                .Where<string>(str => !string.IsNullOrEmpty(str)).FirstOrDefault();

            if (!string.IsNullOrEmpty(text))
            {
                Tweet tweet = JsonHelper.Deserialize<Tweet>(text);
                if (tweet == null || tweet.MetaData == null)
                {
                    return results;
                }

                foreach (MetaData md in tweet.MetaData)
                {
                    RVTweet rvTweet = (RVTweet)md;

                    // MediaOnly applies only when IgnoreLinks is false, as in the streaming
                    // handler. For example, with MediaOnly true, IgnoreLinks false and a tweet
                    // without media, the first check fails and the tweet is skipped; with
                    // IgnoreLinks true, the same tweet is kept if it has no link.
                    if (IgnoreLinks || !MediaOnly || rvTweet.HasMedia)
                    {
                        if (!IgnoreReTweets || !rvTweet.IsRetweet)
                        {
                            if (!IgnoreLinks || !rvTweet.HasLink)
                            {
                                results.Add(rvTweet);
                            }
                        }
                    }
                }
            }

            return results;
        }

        #endregion

        #region - Events -

        public event EventHandler NewTweetRecieved;

        public void NotifyNewTweetRecieved()
        {
            if (NewTweetRecieved != null)
            {
                NewTweetRecieved(this, new EventArgs());
            }
        }

        #endregion

        #region - Event Handlers -


        /// <summary>
        /// Parses the client's accumulated Tweets text. When IgnoreLinks is set, MediaOnly is
        /// ignored.
        /// </summary>
        public void OAuthTwitter_NewTweetRecieved(object sender, EventArgs e)
        {
            List<RVTweet> tempList = RVJsonParser.ParseJsonText(this.OAuthTwitter.Tweets).ToList();

            if (IgnoreReTweets)
            {
                tempList.RemoveAll(tweet => tweet.IsRetweet);
            }

            if (IgnoreLinks)
            {
                tempList.RemoveAll(tweet => tweet.HasLink);
            }
            else if (MediaOnly)
            {
                tempList.RemoveAll(tweet => !tweet.HasMedia);
            }

            //finally add the filetered collection to the list
            Tweets.Clear();
            // The loop adds tweets while the count is at most MaxResults. With MaxResults 3 and 10
            // filtered tweets, it adds four.
            while (Tweets.Count <= MaxResults)
            {
                if (tempList.Count > 0)
                {
                    this.Tweets.Add(tempList[0]);
                    tempList.RemoveAt(0);
                }
                else
                {
                    break;
                }
            }

            // Subscribers are notified only when at least one tweet was kept.
            if(this.Tweets.Count() > 0)
                this.NotifyNewTweetRecieved();
        }

        public void OAuthTwitter_SearchingCanceled(object sender, EventArgs e)
        {
            // Invokes synchronously on the WPF application dispatcher, so subscribers run on the
            // UI thread; this needs Application.Current to exist.
            Application.Current.Dispatcher.Invoke(new Action(() => { this.OnSearchingCanceled(); }));
        }

        #endregion

        #region - User authentication -
        /// <summary>
        /// Sends the end-session request, then nulls the credentials in the client and in the saved
        /// settings. After this IsUserAuthenticated returns false, and a new manager loads nothing.
        /// </summary>
        public void Logout()
        {
            this.OAuthTwitter.oAuthWebRequest(OAuthTwitter.Method.POST, TWITTER_LOGOUT_URL, string.Empty, RequestType.Authentication);

            this.OAuthTwitter.Token =
            this.OAuthTwitter.TokenSecret =
            this.OAuthTwitter.Verifier =
            this.OAuthTwitter.Username = null;

            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();

            settings.TwitterUserToken = 
            settings.TwitterUserTokenSecret = 
            settings.TwitterUserVerifier =
            settings.TwitterUserUsername = null;
        }
        #endregion
    }
}
