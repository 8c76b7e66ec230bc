/*
 * Represents one tweet as a social media item, built either from JSON by RVJsonParser or by
 * explicit conversion from the MetaData data-contract classes below, which mirror a statuses
 * reply. Both paths set the retweet and link flags the same way; the conversion also decodes HTML
 * entities and rewrites the avatar URL to its full-size name. DownloadResources caches avatar and
 * media images in a temp folder, and the XML overrides write the two flags as attributes next to
 * those of the base class and read them back.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin.SocialMedia;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Xml;

namespace ProPresenter.BO.Plugin.Twitter
{
  public class RVTweet : RVSocialItem
  {
    /// <summary>
    /// 28 days: 28 × 86400 = 2419200 seconds.
    /// </summary>
    const int MONTH_IN_SECONDS = 2419200;

    public RVTweet()
    {
      this.IsRetweet = false;
      this.HasLink = false;
    }

    public override string ServiceBackgroundColor { get { return "#180000FF"; } }
    public override string ServiceLogoUri { get { return "/ProPresenter.UI.Plugin;component/Images/twitterLogo.png"; } }
    public override SocialMediaItemType ItemType { get { return SocialMediaItemType.Twitter; } }
    public bool IsRetweet { get; set; }
    public bool HasLink { get; set; }

    public bool TextContainsLinks()
    {
      if (this.Text.Contains("http://") || this.Text.Contains("https://"))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Decodes only these three entities, &amp;amp; first; for example a &amp;amp; b becomes a
    /// &amp; b.
    /// </summary>
    private static string ParseTweetText(string tweetText)
    {
      return tweetText.Replace("&amp;", "&").Replace("&lt;", "<").Replace("&gt;", ">");
    }

    /// <summary>
    /// Drops the last underscore suffix of the file name and keeps the extension, so
    /// .../img/abc_normal.png gives .../img/abc.png. The URL is returned unchanged when it is null
    /// or empty, has no slash, or has a file name with no dot after its first character. It is also
    /// unchanged when the name has no underscore after its first character.
    /// </summary>
    private static string OriginalSizeProfileImageFromURLString(string url)
    {
      try
      {
        if (string.IsNullOrEmpty(url))
          return url;

        int lastDotSlash = url.LastIndexOf("/");
        if (lastDotSlash < 0)
          return url;

        lastDotSlash++;
        string profileImageName = url.Substring(lastDotSlash);

        int lastDot = profileImageName.LastIndexOf(".");
        if (lastDot <= 0)
          return url;

        string ext = profileImageName.Substring(lastDot);
        string name = profileImageName.Substring(0, lastDot);

        int lastUnderscore = name.LastIndexOf("_");
        if (lastUnderscore <= 0)
          return url;

        string retVal = url.Substring(0, lastDotSlash) + name.Substring(0, lastUnderscore) + ext;
        return retVal;
      }
      catch
      {
        return url;
      }
    }

    /// <summary>
    /// Copies fields from a deserialized status; reading DateCreated parses the date text at that
    /// moment. HasLink is first set from the text and then from any non-empty entity URL, and the
    /// first non-blank media URL also becomes MediaURL.
    /// </summary>
    public static explicit operator RVTweet(MetaData jsonTweet)
    {
      RVTweet output = new RVTweet();
      output.ItemID = jsonTweet.ID.ToString();
      output.Date = jsonTweet.DateCreated;
      output.ProfileImageURL = OriginalSizeProfileImageFromURLString(jsonTweet.User.ImageUrl);
      output.Location = jsonTweet.User.Location;
      output.ScreenName = jsonTweet.User.ScreenName;
      output.PresentableName = jsonTweet.User.Name;
      output.Likes = jsonTweet.FavoriteCount;
      output.Text = ParseTweetText(jsonTweet.Text);
      if (output.Text.Trim().StartsWith("RT", StringComparison.CurrentCultureIgnoreCase))
      {
        output.IsRetweet = true;
      }
      output.HasLink = output.TextContainsLinks();
      if (jsonTweet.Entities != null)
      {
        if (jsonTweet.Entities.URLs != null)
        {
          foreach (URL url in jsonTweet.Entities.URLs)
          {
            if (url != null && !string.IsNullOrEmpty(url.URLString))
            {
              output.HasLink = true;
              break;
            }
          }
        }
        if (jsonTweet.Entities.Media != null)
        {
          foreach (Media media in jsonTweet.Entities.Media)
          {
            if (!string.IsNullOrWhiteSpace(media.MediaURL))
            {
              output.HasLink = true;
              output.MediaURL = media.MediaURL;
              break;
            }
          }
        }
      }
      return output;
    }

    /// <summary>
    /// Deletes cached files created more than MONTH_IN_SECONDS ago, then starts background
    /// downloads of the avatar and media into files named after ItemID. DownloadFileAsync returns
    /// before the file is written, so the catch blocks only cover errors raised while starting,
    /// such as an invalid URI.
    /// </summary>
    public override void DownloadResources()
    {
      string baseLocation = Path.Combine(Path.GetTempPath(), "Twitter Images");
      DirectoryInfo dirInfo = Directory.CreateDirectory(baseLocation);
      if (Directory.Exists(baseLocation))
      {
        // GetFiles returns full paths, and Path.Combine with an absolute second path returns that
        // path unchanged.
        var existingFiles = Directory.GetFiles(baseLocation);
        foreach (var file in existingFiles)
        {
          var fileLocation = Path.Combine(baseLocation, file);
          var dateDiff = (DateTime.UtcNow - File.GetCreationTime(fileLocation));
          int seconds = (int)dateDiff.TotalSeconds;
          if (seconds > MONTH_IN_SECONDS)
          {
            File.Delete(fileLocation);
          }
        }
      }
      if (!string.IsNullOrEmpty(ProfileImageURL))
      {
        try
        {
          WebClient client = new WebClient();
          client.DownloadFileAsync(new Uri(ProfileImageURL), dirInfo.FullName + "\\" + ItemID + "_profile.jpg");
        }
        catch
        {

        }
      }
      if (!string.IsNullOrEmpty(MediaURL))
      {
        try
        {
          WebClient client1 = new WebClient();
          client1.DownloadFileAsync(new Uri(MediaURL), dirInfo.FullName + "\\" + ItemID + "_media.jpg");
        }
        catch
        {

        }
      }
    }

    /// <summary>
    /// Reads the two flags after the base attributes; the attribute names must match those in
    /// WriteXmlAttributes.
    /// </summary>
    public override void ReadXmlAttributes(XmlReader reader)
    {
      base.ReadXmlAttributes(reader);
      HasLink = RVSerializerHelper.DeserializeBool(reader.GetAttribute("hasLink"));
      IsRetweet = RVSerializerHelper.DeserializeBool(reader.GetAttribute("isRetweet"));
    }

    public override void WriteXmlAttributes(XmlWriter writer)
    {
      base.WriteXmlAttributes(writer);
      writer.WriteAttributeString("hasLink", RVSerializerHelper.Serialize(HasLink));
      writer.WriteAttributeString("isRetweet", RVSerializerHelper.Serialize(IsRetweet));
    }
  }

  /// <summary>
  /// Data-contract root for a search reply, whose statuses array maps to a list of MetaData.
  /// </summary>
  [DataContract]
  public class Tweet
  {
    [DataMember(Name = "statuses")]
    public List<MetaData> MetaData { get; set; }
  }

  [DataContract]
  public class MetaData
  {
    [DataMember(Name = "id")]
    public long ID;
    [DataMember(Name = "created_at")]
    public string DateCreatedInternal { get; set; }
    /// <summary>
    /// Parsed from created_at each time it is read, with the same invariant pattern as
    /// RVJsonParser, and converted to local time; a missing or malformed value throws here.
    /// </summary>
    public DateTime DateCreated
    {
      get
      {
        return DateTime.ParseExact(DateCreatedInternal, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture).ToLocalTime();
      }
    }
    [DataMember(Name = "text")]
    public string Text { get; set; }
    [DataMember(Name = "user")]
    public User User { get; set; }
    [DataMember(Name = "entities")]
    public Entities Entities { get; set; }
    [DataMember(Name = "favorite_count")]
    public int FavoriteCount { get; set; }
  }

  [DataContract]
  public class User
  {
    [DataMember(Name = "screen_name")]
    public string ScreenName { get; set; }
    [DataMember(Name = "name")]
    public string Name { get; set; }
    [DataMember(Name = "location")]
    public string Location { get; set; }
    [DataMember(Name = "profile_image_url_https")]
    public string ImageUrl { get; set; }
  }

  [DataContract]
  public class Entities
  {
    [DataMember(Name = "urls")]
    public List<URL> URLs { get; set; }
    [DataMember(Name = "media")]
    public List<Media> Media { get; set; }
  }
}
