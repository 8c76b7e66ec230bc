/*
 * Converts Twitter JSON tokens into TwitterItem and SocialMediaUser objects. ParseTwitterData
 * reads a status's core fields, its user, and its first media entry. It starts the image
 * downloads, parses any retweeted original recursively, and then records hashtag, mention and link
 * ranges. ParseUserData is also used on its own for the signed-in account.
 */
using Newtonsoft.Json.Linq;
using Pro.Text;
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.SocialMedia.Twitter
{
    internal static class TwitterResultParser
    {
        public static TwitterItem ParseTwitterData(JToken parsedResult)
        {
            // A null token or a status-level "limit" token yields null instead of an item.
            if (parsedResult == null || parsedResult.SelectToken("limit") != null)
            {
                return null;
            }
            string id = parsedResult.SelectToken("id_str").Value<string>();
            string text = parsedResult.SelectToken("text").Value<string>();
            string utcString = parsedResult.SelectToken("created_at").Value<string>();
            // The current local time is used when created_at is empty.
            DateTime utc = DateTime.Now;
            if (!string.IsNullOrEmpty(utcString))
            {
                // The format is weekday, month, day, time, offset and year. The invariant culture
                // lets English day and month names parse under any system locale, and the result
                // is converted to local time.
                utc = DateTime.ParseExact(utcString, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture).ToLocalTime();
            }
            SocialMediaUser user = ParseUserData(parsedResult.SelectToken("user"));
            ItemMedia media = ParseMediaData(parsedResult.SelectToken("entities.media"));
            var item = new TwitterItem(id, text, utc, user, media);
            // Image downloads start before OriginalTweet and the entity ranges are set.
            SocialMediaHelper.DownloadImageResources(item, null);
            // When there is no retweeted_status, SelectToken returns null and the recursion
            // returns null.
            item.OriginalTweet = ParseTwitterData(parsedResult.SelectToken("retweeted_status"));
            ParseHashtags(parsedResult.SelectToken("entities.hashtags"), item);
            ParseUserMentions(parsedResult.SelectToken("entities.user_mentions"), item);
            ParseLinks(parsedResult.SelectToken("entities.urls"), item);
            return item;
        }

        public static SocialMediaUser ParseUserData(JToken userToken)
        {
            string name = userToken.SelectToken("name").Value<string>();
            string profileImageURLHttps = userToken.SelectToken("profile_image_url_https").Value<string>();
            string profileImageURL = userToken.SelectToken("profile_image_url").Value<string>();
            string id = userToken.SelectToken("id_str").Value<string>();
            bool verified = userToken.SelectToken("verified").Value<bool>();
            string screenName = userToken.SelectToken("screen_name").Value<string>();
            string location = userToken.SelectToken("location").Value<string>();
            // Every text field is HTML-decoded, and verified is read as a bool.
            return new SocialMediaUser(HttpUtility.HtmlDecode(name), HttpUtility.HtmlDecode(profileImageURL), HttpUtility.HtmlDecode(profileImageURLHttps), HttpUtility.HtmlDecode(id), verified, HttpUtility.HtmlDecode(screenName), HttpUtility.HtmlDecode(location));
        }

        private static void ParseHashtags(JToken jToken, TwitterItem twitterItem)
        {
            foreach (JToken hashtag in jToken)
            {
                int[] indices = hashtag.SelectToken("indices").Select(i => (int)i).ToArray();
                // The second index is treated as one past the last character, so indices [5, 12]
                // become Range(5, 11).
                twitterItem.Hashtags.Add(new Range(indices[0], indices[1] - 1), hashtag.SelectToken("text").Value<string>());
            }
        }

        private static void ParseUserMentions(JToken jToken, TwitterItem twitterItem)
        {
            foreach (JToken userMention in jToken)
            {
                int[] indices = userMention.SelectToken("indices").Select(i => (int)i).ToArray();
                // Mentions are keyed by range and store the mentioned screen name.
                twitterItem.UserMentions.Add(new Range(indices[0], indices[1] - 1), userMention.SelectToken("screen_name").Value<string>());
            }
        }

        private static void ParseLinks(JToken jToken, TwitterItem twitterItem)
        {
            foreach (JToken link in jToken)
            {
                int[] indices = link.SelectToken("indices").Select(i => (int)i).ToArray();
                // Links store the entity's url value under the same range rule as hashtags.
                twitterItem.Links.Add(new Range(indices[0], indices[1] - 1), link.SelectToken("url").Value<string>());
            }
        }

        private static ItemMedia ParseMediaData(JToken mediaToken)
        {
            // Picks the first media entry with a non-empty media_url. A missing media token or no
            // such entry gives null.
            JToken firstMedia = mediaToken?.FirstOrDefault(m => !string.IsNullOrEmpty(m.SelectToken("media_url")?.Value<string>()));
            if (firstMedia == null)
            {
                return null;
            }
            var id = firstMedia.SelectToken("id_str").Value<string>();
            var url = firstMedia.SelectToken("media_url").Value<string>();
            return new ItemMedia(id, HttpUtility.HtmlDecode(url));
        }
    }
}
