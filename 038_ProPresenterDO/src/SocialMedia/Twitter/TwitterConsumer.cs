/*
 * Signs in to Twitter over OAuth 1.0 and runs tweet searches. It supplies its endpoints to
 * OAuth1ConsumerBase. The constructor loads any stored access token from settings and then calls
 * Authorize. When authorization completes, the token is saved and the account is fetched to fill
 * User. Deauthorizing clears both. StartSearch builds a search URL from the query and the user's
 * filter settings, sends it asynchronously, and hands the parsed statuses to the caller's
 * callback.
 */
using Newtonsoft.Json.Linq;
using Pro.Common;
using Pro.Common.Logging;
using Pro.Common.OAuth;
using Pro.Common.Utility;
using Pro.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Pro.Common.IO;
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.SocialMedia.Twitter
{
    public class TwitterConsumer : OAuth1ConsumerBase
    {
        public const string SessionID = "twitter";

        private const string ConsumerKey = "YOUR_TWITTER_CONSUMER_KEY";
        private const string ConsumerSecret = "YOUR_TWITTER_CONSUMER_SECRET";
        /// <summary>
        /// Gives the base class the name of the verifier parameter, "oauth_verifier".
        /// </summary>
        protected override string KeyFragment => ApiKeyFragment;
        protected override string Key => ConsumerKey;
        protected override string Secret => ConsumerSecret;

        private const string RequestToken = "https://twitter.com/oauth/request_token";
        protected override string RequestTokenURL => RequestToken;

        private const string AuthorizationURL = "https://twitter.com/oauth/authorize";
        protected override string AuthorizeURL => AuthorizationURL;

        private const string RetrieveAccessToken = "https://twitter.com/oauth/access_token";
        protected override string AccessTokenURL => RetrieveAccessToken;

        private const string Callback = "https://oauth.example/oauth_callback.php";
        protected override string CallbackURL => Callback;

        private const string UserNameDataKey = "screen_name";
        private const string UserSearch = "https://api.twitter.com/1.1/account/verify_credentials.json";
        private const string RESTSearch = "https://api.twitter.com/1.1/search/tweets.json?q={0}";
        private const string ApiKeyFragment = "oauth_verifier";
        /// <summary>
        /// Matches the callback redirect that carries "denied=", which AllowedLoginURL uses to
        /// refuse logins where access was denied.
        /// </summary>
        private const string UserAuthorizationDenied = "oauth.example/oauth_callback.php?denied=";
        private const string ExcludeRetweets = "-filter:retweets";
        private const string ExcludeLinks = "-filter:links";
        private const string SinceID = "since_id";
        private const string MaxID = "max_id";
        /// <summary>
        /// Sent as the count parameter on every search request.
        /// </summary>
        private const int ResultCount = 20;

        private SocialMediaUser _user;
        public SocialMediaUser User
        {
            get => _user;
            // Assignments go through the base SetValue together with the property name "User".
            private set =>
                SetValue("User", ref _user, value);
        }

        public TwitterConsumer()
        {
            // The stored tokens are set before Authorize, so the base class can reuse a saved
            // session.
            AccessToken = SocialMediaSettings.Settings.TwitterAccessToken;
            AccessTokenSecret = SocialMediaSettings.Settings.TwitterAccessTokenSecret;
            Authorize();
        }

        public override bool AllowedLoginURL(string url)
        {
            return !url.Contains(UserAuthorizationDenied);
        }

        /// <summary>
        /// Throws InvalidOperationException when not authorized. The callback is optional, and it
        /// receives null when the response body is empty.
        /// </summary>
        internal void StartSearch(string query, string itemID, SearchType searchType, Action<IEnumerable<SocialMediaItemBase>> completedCallback)
        {
            if (!IsAuthorized)
            {
                throw new InvalidOperationException("Access denied");
            }

            SendRequestAsync(GetQueryString(query, searchType, itemID), (data, encodedResult) =>
            {
                completedCallback?.Invoke(ParseItems(encodedResult));
            });
        }

        protected override void OnAuthorizationComplete()
        {
            SocialMediaSettings.Settings.TwitterAccessToken = AccessToken;
            SocialMediaSettings.Settings.TwitterAccessTokenSecret = AccessTokenSecret;
            // After saving the new tokens, the account data is requested. User is replaced only
            // when the response is not blank.
            SendRequestAsync(UserSearch, (data, encodedResult) =>
            {
                if (!string.IsNullOrWhiteSpace(encodedResult))
                {
                    User = ParseUser(encodedResult);
                }
            });
        }

        protected override void OnDeauthorize()
        {
            User = null;
            // The stored tokens become empty strings rather than null.
            SocialMediaSettings.Settings.TwitterAccessToken = string.Empty;
            SocialMediaSettings.Settings.TwitterAccessTokenSecret = string.Empty;
        }

        /// <summary>
        /// Reads the "statuses" array and maps each entry through TwitterResultParser. ToArray
        /// parses everything at once, and entries that the parser rejects stay in the array as
        /// null.
        /// </summary>
        private static IEnumerable<SocialMediaItemBase> ParseItems(string encodedResult)
        {
            if (string.IsNullOrEmpty(encodedResult))
            {
                Log.Error("Could not parse results from Twitter");
                return null;
            }
            JToken json = JObject.Parse(encodedResult);
            return json.SelectToken("statuses").Select(TwitterResultParser.ParseTwitterData).ToArray();
        }

        private static SocialMediaUser ParseUser(string encodedResult)
        {
            JToken json = JObject.Parse(encodedResult);
            return TwitterResultParser.ParseUserData(json);
        }

        /// <summary>
        /// Newer maps to since_id and Older maps to max_id. Any other value throws
        /// NotSupportedException.
        /// </summary>
        private static string GetRelativeIDTerm(SearchType searchType)
        {
            switch (searchType)
            {
                case SearchType.Newer:
                    return SinceID;
                case SearchType.Older:
                    return MaxID;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Example: query "worship" with the hashtag and link filters on gives "#worship
        /// -filter:links". After URL encoding this becomes "%23worship+-filter%3alinks", then
        /// "&amp;count=20" is added, plus "&amp;since_id=123" for a Newer search from item 123.
        /// </summary>
        private static string GetQueryString(string query, SearchType searchType, string itemID)
        {
            // The "#" is added only when the query does not already start with one.
            if (SocialMediaSettings.Settings.SearchHashtags && !query.StartsWith("#"))
            {
                query = "#" + query;
            }
            if (SocialMediaSettings.Settings.FilterLinks)
            {
                query = $"{query} {ExcludeLinks}";
            }
            if (SocialMediaSettings.Settings.FilterRetweets)
            {
                query = $"{query} {ExcludeRetweets}";
            }

            // The query is encoded before the count and id terms are appended, so their & and =
            // characters stay as real separators.
            query = HttpUtility.UrlEncode(query);
            query += $"&{"count"}={ResultCount}";
            if (!string.IsNullOrEmpty(itemID))
            {
                query += $"&{GetRelativeIDTerm(searchType)}={itemID}";
            }
            return string.Format(RESTSearch, query);
        }
    }
}
