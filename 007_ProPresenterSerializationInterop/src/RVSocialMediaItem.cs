/*
 * Models social media posts for serialization. An abstract base holds the Trait-marked fields
 * common to every post, and RVTweet adds tweet-specific link, media and retweet fields. ChildType,
 * required by ISocialMediaChild, exposes the concrete kind as an enum value, and each subclass
 * returns its own fixed member.
 */
using System;

using Pro.Serialization.Control;

namespace ProPresenter.SerializationInterop.RVData
{
    public enum SocialMediaItemChildType
    {
        /// <summary>
        /// The explicit value 0 is also the enum's default value.
        /// </summary>
        Tweet = 0
    }

    public interface ISocialMediaChild
    {
        SocialMediaItemChildType ChildType { get; }
    }

    public abstract class RVSocialMediaItem : ISocialMediaChild
    {
        public abstract SocialMediaItemChildType ChildType { get; }

        [Trait]
        public string itemID { get; set; }
        [Trait]
        public string screenName { get; set; }
        [Trait]
        public string presentableName { get; set; }
        [Trait]
        public string text { get; set; }
        [Trait]
        public string location { get; set; }
        /// <summary>
        /// Nullable, so a post with no known date can hold null instead of a placeholder date.
        /// </summary>
        [Trait]
        public DateTime? date { get; set; }
        [Trait]
        public string profileImageURL { get; set; }

        protected RVSocialMediaItem()
        {
        }
    }

    public class RVTweet : RVSocialMediaItem
    {
        public override SocialMediaItemChildType ChildType { get { return SocialMediaItemChildType.Tweet; } }
        [Trait]
        public bool hasMediaLink { get; set; }
        [Trait]
        public bool hasLink { get; set; }
        [Trait]
        public bool isRetweet { get; set; }
        [Trait]
        public string linkedMediaURL { get; set; }

        public RVTweet()
        {
        }
    }
}
