using Pro.Common.Components;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// A media's metadata related to a social media item
	/// </summary>
	public class ItemMedia : NotifyPropertyChangedBase
	{
		#region Private Parameters

		/// <summary>
		/// Starts as null; it is filled in only once the media image has been downloaded to disk.
		/// </summary>
		private string _path;

		#endregion Private Parameters

		#region Properties

		/// <summary>
		/// Gets the ID of the media
		/// </summary>
		public string ID { get; }

		/// <summary>
		/// Gets the url of the media
		/// </summary>
		public string Url { get; }

		/// <summary>
		/// Gets and sets the local path where the media is stored
		/// </summary>
		public string Path
		{
			get { return _path; }
			// Raises change notification so bound views can show the image as soon as the download
			// callback sets the path.
			set { SetValue(nameof(Path), ref _path, value); }
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ItemMedia"/>
		/// </summary>
		/// <param name="id">The media's ID</param>
		/// <param name="url">The media's url</param>
		public ItemMedia(string id, string url)
		{
			ID = id;
			Url = url;
		}

		#endregion Constructors

		#region Serialization

		/// <summary>
		/// Serializes the item media into a <see cref="SavedTweet.Types.Media"/>
		/// </summary>
		/// <returns>The serialized item media object</returns>
		protected internal SavedTweet.Types.Media Serialize()
		{
			// Only the ID and Url are saved; the local Path is left out, so a reloaded item has no
			// Path until it is downloaded again.
			var savedMedia = new SavedTweet.Types.Media
			{
				Id = ID,
				Url = Url,
			};

			return savedMedia;
		}

		/// <summary>
		/// Deserializes the <see cref="SavedTweet.Types.Media"/> into a <see cref="ItemMedia"/> object
		/// </summary>
		/// <param name="protoItemMedia">The proto item media to deserialize</param>
		/// <returns>A new <see cref="ItemMedia"/> object that replicates the deserialized object</returns>
		protected internal static ItemMedia Deserialze(SavedTweet.Types.Media protoItemMedia)
		{
			// A tweet saved without media comes back with no ItemMedia at all, not with an empty
			// one.
			if (protoItemMedia == null) { return null; }

			var itemMedia = new ItemMedia(protoItemMedia.Id, protoItemMedia.Url);

			return itemMedia;
		}

		#endregion Serialization
	}
}
