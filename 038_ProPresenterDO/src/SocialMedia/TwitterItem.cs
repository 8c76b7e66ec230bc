using System;
using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.Utility;
using Pro.Text;
using ProPresenter.DO.Themes;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.SocialMedia
{
    /// <summary>
    /// A twitter item that was posted on Twitter
    /// </summary>
    public class TwitterItem : SocialMediaItemBase
	{
		#region Properties

		/// <summary>
		/// The original tweet that was retweeted.
		/// </summary>
		public TwitterItem OriginalTweet { get; set; }

        /// <summary>
        /// Gets the hashtags of the tweet, keyed by their range in the text.
        /// </summary>
        public Dictionary<Range, string> Hashtags { get; private set; } = new Dictionary<Range, string>();

        /// <summary>
        /// Gets the user mentions of the tweet, keyed by their range in the text.
        /// </summary>
        public Dictionary<Range, string> UserMentions { get; private set; } = new Dictionary<Range, string>();

        /// <summary>
        /// Gets the links of the tweet, keyed by their range in the text.
        /// </summary>
        public Dictionary<Range, string> Links { get; private set; } = new Dictionary<Range, string>();

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TwitterItem"/>
		/// </summary>
		/// <param name="id">The ID of the item</param>
		/// <param name="text">The text in the tweet</param>
		/// <param name="date">The date the tweet was created on</param>
		/// <param name="user">The user that the tweet belongs to</param>
		/// <param name="itemMedia">The media belonging to the tweet</param>
		public TwitterItem(string id, string text, DateTime date, SocialMediaUser user = null, ItemMedia itemMedia = null) : base(id, text, date, user, itemMedia) { }

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Clones this instance's settings for a new instance.
		/// </summary>
		/// <returns>A clone of this instance.</returns>
		public override SocialMediaItemBase Clone()
		{
			// This is a shallow copy: the user, the media and the three range dictionaries are
			// shared with the original; only the retweet chain is cloned. Displayed is not copied.
			return new TwitterItem(ItemID, Text, CreatedOn, User, ItemMedia) { OriginalTweet = (TwitterItem)OriginalTweet?.Clone(), Hashtags = Hashtags, UserMentions = UserMentions, Links = Links };
		}

		#endregion Methods

		#region Serialization

		/// <summary>
		/// Serializes the twitter item into a <see cref="ProtoSocialMediaState.Types.SocialItem"/>
		/// </summary>
		/// <returns>The serialized twitter item object with a specification</returns>
		protected internal override ProtoSocialMediaState.Types.SocialItem Serialize()
		{
			// The base class returns an empty SocialItem; filling in the Tweet case is what sets
			// the oneof that loading needs.
			var altType = base.Serialize();
			altType.Tweet = SerializeTweet();
			return altType;
		}

		private SavedTweet SerializeTweet()
		{
			// The range dictionaries are not saved, so a reloaded tweet has no highlights.
			var savedTweet = new SavedTweet()
			{
				Id = ItemID,
				Text = Text,
				CreatedDate = CreatedOn.ToTimeStamp(),
				PostingUser = User?.Serialize(),
				Media = ItemMedia?.Serialize(),
			    RetweetedTweet = OriginalTweet?.SerializeTweet()
			};

			return savedTweet;
		}

		#endregion Serialization
	}
}
