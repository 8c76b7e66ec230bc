using System;
using Google.Protobuf.WellKnownTypes;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.Utility;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// A factory for producing social media items
	/// </summary>
	internal static class SocialMediaItemFactory
	{
		/// <summary>
		/// Generates a social media item from a serialized social item
		/// </summary>
		/// <param name="item">The item to generate a social media item from</param>
		/// <returns>A <see cref="SocialMediaItemBase"/> from the serialized item</returns>
		public static SocialMediaItemBase FromProtoSocialMediaItem(ProtoSocialMediaState.Types.SocialItem item)
		{
			return GenerateItem(item);
		}

		/// <summary>
		/// Generates the social media item based on the social item type
		/// </summary>
		/// <param name="item">The item to generate a social media item from</param>
		/// <returns>A <see cref="SocialMediaItemBase"/> from the serialized item</returns>
		private static SocialMediaItemBase GenerateItem(ProtoSocialMediaState.Types.SocialItem item)
		{
			switch (item.ItemCase)
			{
				case ProtoSocialMediaState.Types.SocialItem.ItemOneofCase.Tweet:
					// A SocialItem whose oneof is not set, or holds any other case, falls through
					// to the exception.
					return GenerateTweet(item.Tweet);

				default:
					throw new NotSupportedException("Unknown social media item");
			}
		}

		/// <summary>
		/// Generates a twitter item from a saved tweet
		/// </summary>
		/// <param name="savedTweet">The saved tweet to generate a twitter item from</param>
		/// <returns>A <see cref="TwitterItem"/> from the saved tweet</returns>
		private static TwitterItem GenerateTweet(SavedTweet savedTweet)
		{
			if (savedTweet == null) { return null; }

			var id = savedTweet.Id;
			var text = savedTweet.Text;
			// A tweet saved without a date gets the load time in its place.
			var date = savedTweet.CreatedDate?.ToDateTime().ToLocalTime() ?? DateTime.Now;
			var user = SocialMediaUser.Deserialize(savedTweet.PostingUser);
			var media = ItemMedia.Deserialze(savedTweet.Media);
			// Builds the retweet chain recursively; each original tweet is also passed to the
			// image download step.
			var item = new TwitterItem(id, text, date, user, media) { OriginalTweet = GenerateTweet(savedTweet.RetweetedTweet) };
			// Images are not saved with the item, so every load starts new downloads, which need a
			// dispatcher on the calling thread.
			SocialMediaHelper.DownloadImageResources(item);

			return item;
		}
	}
}
