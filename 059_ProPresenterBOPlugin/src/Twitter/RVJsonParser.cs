/*
 * Turns tweet JSON strings into RVTweet objects by reading fixed Newtonsoft SelectToken paths,
 * where a dotted path such as user.screen_name walks into nested objects. The single-string
 * overload fills every field and derives the retweet and link flags. The list overload calls it
 * once per line and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using System.Windows;

namespace ProPresenter.BO.Plugin.Twitter
{
  static class RVJsonParser
  {

    const string JSON_ID_TOKEN_ID = "id";
    const string JSON_TEXT_TOKEN_ID = "text";
    const string JSON_SCREEN_NAME_TOKEN_ID = "user.screen_name";
    const string JSON_NAME_TOKEN_ID = "user.name";
    const string JSON_DATE_TOKEN_ID = "created_at";
    const string JSON_IMAGE_TOKEN_ID = "user.profile_image_url_https";
    const string JSON_LOCATION_ID = "user.location";
    const string JSON_RE_TWEET_ID = "retweeted";
    const string JSON_URL_TOKEN_ID = "entities.urls";
    const string JSON_Media_TOKEN_ID = "entities.media";
    const string JSON_FAVORITES_COUNT_ID = "favorite_count";

    /// <summary>
    /// Missing string fields become empty text. A missing or non-matching id, favorite_count or
    /// retweeted token makes its cast throw, which the list overload catches.
    /// </summary>
    public static RVTweet ParseJsonText(string text)
    {
      RVTweet ret = new RVTweet();
      JObject json = JObject.Parse(text);

      long id = (long)json.SelectToken(JSON_ID_TOKEN_ID);
      ret.ItemID = id.ToString();
      String tweetText = (string)json.SelectToken(JSON_TEXT_TOKEN_ID);
      if (string.IsNullOrEmpty(tweetText))
      {
        ret.Text = string.Empty;
      }
      else
      {
        ret.Text = tweetText;
      }
      string twitterName = (string)json.SelectToken(JSON_SCREEN_NAME_TOKEN_ID);
      if (string.IsNullOrEmpty(twitterName))
      {
        ret.ScreenName = string.Empty;
      }
      else
      {
        // Screen names get a leading @, so abc becomes @abc.
        ret.ScreenName = "@" + twitterName;
      }
      string name = (string)json.SelectToken(JSON_NAME_TOKEN_ID);
      if (string.IsNullOrEmpty(name))
      {
        ret.PresentableName = string.Empty;
      }
      else
      {
        ret.PresentableName = name;
      }
      string date = (string)json.SelectToken(JSON_DATE_TOKEN_ID);
      if (string.IsNullOrEmpty(date))
      {
        ret.Date = DateTime.Now;
      }
      else
      {
        // created_at is parsed with the invariant pattern ddd MMM dd HH:mm:ss zzz yyyy (day and
        // month names, then a numeric UTC offset) and converted to local time; a missing date
        // falls back to now.
        ret.Date = DateTime.ParseExact(date, "ddd MMM dd HH:mm:ss zzz yyyy", System.Globalization.CultureInfo.InvariantCulture).ToLocalTime();
      }
      string profileImageUrl = (string)json.SelectToken(JSON_IMAGE_TOKEN_ID);
      if (string.IsNullOrEmpty(profileImageUrl))
      {
        ret.ProfileImageURL = string.Empty;
      }
      else
      {
        // Removing _normal turns a small avatar URL such as .../abc_normal.jpg into .../abc.jpg.
        ret.ProfileImageURL = profileImageUrl.Replace("_normal", "");
      }
      string location = (string)json.SelectToken(JSON_LOCATION_ID);
      if (string.IsNullOrEmpty(location))
      {
        ret.Location = string.Empty;
      }
      else
      {
        ret.Location = location;
      }

      ret.Likes = (int)json.SelectToken(JSON_FAVORITES_COUNT_ID);
      bool retweet = (bool)json.SelectToken(JSON_RE_TWEET_ID);
      // A tweet counts as a retweet when the retweeted flag is true or its trimmed text begins
      // with RT in any case.
      if (retweet || ret.Text.Trim().StartsWith("RT", StringComparison.CurrentCultureIgnoreCase))
      {
        ret.IsRetweet = true;
      }
      ret.HasLink = ret.TextContainsLinks();
      // The entities are checked only when the text has no http or https link. A non-empty url in
      // the first element of entities.urls sets HasLink, and a non-blank media_url also records
      // MediaURL.
      if (!ret.HasLink)
      {
        JToken priviewToken = json.SelectToken(JSON_URL_TOKEN_ID);
        string start = string.Empty;
        while (priviewToken != null && priviewToken.First != null)
        {
          start = (string)priviewToken.First.SelectToken("url");
          if (!string.IsNullOrEmpty(start))
          {
            ret.HasLink = true;
            break;
          }
          priviewToken = priviewToken.Next;
        }
        JToken mediaToken = json.SelectToken(JSON_Media_TOKEN_ID);
        while (mediaToken != null && mediaToken.First != null)
        {
          string mediaData = (string)mediaToken.First.SelectToken("media_url");
          if (!string.IsNullOrWhiteSpace(mediaData))
          {
            ret.HasLink = true; ret.MediaURL = mediaData;
            break;
          }
          mediaToken = mediaToken.Next;
        }
      }
      return ret;
    }

    /// <summary>
    /// Iterates over a copy, so the caller's list may change while parsing runs. Empty entries are
    /// skipped, and an exception ends parsing and returns whatever was parsed before it.
    /// </summary>
    public static ObservableCollection<RVTweet> ParseJsonText(List<string> text)
    {
      ObservableCollection<RVTweet> ret = new ObservableCollection<RVTweet>();
      try
      {
        foreach (var item in new List<string>(text))
        {
          if (!string.IsNullOrEmpty(item))
          {
            ret.Add(ParseJsonText(item));
          }
        }
      }
      catch
      {

      }
      return ret;
    }
  }
}
