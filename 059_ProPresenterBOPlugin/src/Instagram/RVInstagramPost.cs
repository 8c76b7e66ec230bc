/*
 * Turns one post of the recent-media JSON answer into a social media item. The DataContract
 * classes mirror the answer's nesting (data, then user, caption, images, likes and location), so a
 * data contract serializer can fill them. The explicit conversion then copies whatever is present
 * into the item. Where parts of a post are missing, it leaves fields unset or falls back to
 * another value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using ProPresenter.BO.Plugin.SocialMedia;

namespace ProPresenter.BO.Plugin.Instagram
{
    /// <summary>
    /// An Instagram post as a social media item, made from a post of the recent-media answer.
    /// </summary>
    public class RVInstagramPost : RVSocialItem
    {
        /// <summary>
        /// Time zero for created_time, which counts whole seconds from the Unix epoch in UTC.
        /// </summary>
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public override SocialMediaItemType ItemType { get { return SocialMediaItemType.Instagram; } }

        public static explicit operator RVInstagramPost(Datum post)
        {
            RVInstagramPost output = new RVInstagramPost();
            output.ItemID = post.ID;
            long seconds;
            // created_time arrives as text. For example, "90" gives the epoch plus 90 seconds,
            // converted to local time. Text that is not a plain integer leaves Date unset instead
            // of failing the conversion.
            if (long.TryParse(post.CreatedTime, NumberStyles.Integer, CultureInfo.InvariantCulture, out seconds))
            {
                output.Date = UnixEpoch.AddSeconds(seconds).ToLocalTime();
            }
            if (post.User != null)
            {
                output.ScreenName = post.User.Username;
                // A user whose full name is null or empty is shown by username.
                output.PresentableName = string.IsNullOrEmpty(post.User.FullName) ? post.User.Username : post.User.FullName;
                output.ProfileImageURL = post.User.ProfilePicture;
                // The answer carries one profile picture, so both sizes use it.
                output.SmallProfileImageURL = post.User.ProfilePicture;
            }
            if (post.Location != null)
            {
                output.Location = post.Location.Name;
            }
            if (post.Likes != null)
            {
                // Likes stays unset when the post has no likes object.
                output.Likes = post.Likes.Count;
            }
            // A missing caption and a caption with no text both give an empty string, so Text is
            // never null.
            output.Text = post.Caption == null ? string.Empty : post.Caption.Text ?? string.Empty;
            // The media links need the standard resolution image; without it both stay unset even
            // when a thumbnail exists.
            if (post.Images != null && post.Images.StandardResolution != null)
            {
                output.MediaURL = post.Images.StandardResolution.Url;
                // With no thumbnail, the small media link reuses the standard one.
                output.SmallMediaURL = post.Images.Thumbnail == null ? output.MediaURL : post.Images.Thumbnail.Url;
            }
            return output;
        }
    }

    /// <summary>Shape of the recent-media answer, whose posts sit under "data".</summary>
    [DataContract]
    public class InstagramRecentMediaJson
    {
        /// <summary>
        /// Name maps the JSON key; the property itself keeps the lower-case name data.
        /// </summary>
        [DataMember(Name = "data")]
        public List<Datum> data { get; set; }
    }

    [DataContract]
    public class Datum
    {
        [DataMember(Name = "id")]
        public string ID { get; set; }
        [DataMember(Name = "created_time")]
        public string CreatedTime { get; set; }
        [DataMember(Name = "user")]
        public InstagramUser User { get; set; }
        [DataMember(Name = "caption")]
        public InstagramCaption Caption { get; set; }
        [DataMember(Name = "images")]
        public InstagramImages Images { get; set; }
        [DataMember(Name = "likes")]
        public InstagramLikes Likes { get; set; }
        [DataMember(Name = "location")]
        public InstagramLocation Location { get; set; }
    }

    [DataContract]
    public class InstagramUser
    {
        [DataMember(Name = "username")]
        public string Username { get; set; }
        [DataMember(Name = "full_name")]
        public string FullName { get; set; }
        [DataMember(Name = "profile_picture")]
        public string ProfilePicture { get; set; }
    }

    [DataContract]
    public class InstagramCaption
    {
        [DataMember(Name = "text")]
        public string Text { get; set; }
    }

    [DataContract]
    public class InstagramImages
    {
        [DataMember(Name = "thumbnail")]
        public InstagramImage Thumbnail { get; set; }
        [DataMember(Name = "standard_resolution")]
        public InstagramImage StandardResolution { get; set; }
    }

    [DataContract]
    public class InstagramImage
    {
        [DataMember(Name = "url")]
        public string Url { get; set; }
    }

    [DataContract]
    public class InstagramLikes
    {
        [DataMember(Name = "count")]
        public int Count { get; set; }
    }

    [DataContract]
    public class InstagramLocation
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }
    }
}
