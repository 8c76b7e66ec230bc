using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// A user that posted a social media item
	/// </summary>
	public class SocialMediaUser
	{
		#region Properties

		/// <summary>
		/// Gets the name of the user
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// Gets the HTTP url to the user's profile image
		/// </summary>
		protected string ProfileImageUrlHttp { get; }

		/// <summary>
		/// Gets the HTTPS url to the user's profile image
		/// </summary>
		protected string ProfileImageUrlHttps { get; }
 
		/// <summary>
		/// Gets the ID of the user
		/// </summary> 
		public string ID { get; }

		/// <summary>
		/// Gets whether or not the user is verified
		/// </summary>
		public bool IsVerified { get; }

		/// <summary>
		/// Gets the user's screen name
		/// </summary>
		public string ScreenName { get; }

		/// <summary>
		/// Gets the location that the user is based out of
		/// </summary>
		public string Location { get; }

		/// <summary>
		/// Gets the profile image url
		/// </summary>
		public string ProfileImageUrl
		{
			// HTTPS is preferred; the HTTP url is used only when the HTTPS one is null or empty.
			get { return string.IsNullOrEmpty(ProfileImageUrlHttps) ? ProfileImageUrlHttp : ProfileImageUrlHttps; }
		}

		/// <summary>
		/// Gets and sets the local path that the profile image is stored
		/// </summary>
		public string ProfileImageDownloadPath { get; set; }

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SocialMediaUser"/>
		/// </summary>
		/// <param name="name">The name of the user</param>
		/// <param name="profileImageUrlHttp">The HTTP url to the user's profile image</param>
		/// <param name="profileImageUrlHttps">The HTTPS url to the user's profile image</param>
		/// <param name="id">The ID of the user</param>
		/// <param name="isVerified">Whether or not the user is verified</param>
		/// <param name="screenName">The user's screen name</param>
		/// <param name="location">The location that the user is based out of</param>
		public SocialMediaUser(string name, string profileImageUrlHttp, string profileImageUrlHttps, string id, bool isVerified, string screenName, string location)
		{
			Name = name;
			ProfileImageUrlHttp = profileImageUrlHttp;
			ProfileImageUrlHttps = profileImageUrlHttps;
			ID = id;
			IsVerified = isVerified;
			ScreenName = screenName;
			Location = location;
		}

		#endregion Constructors

		#region Serialization

		/// <summary>
		/// Serializes the user into a <see cref="SavedTweet.Types.User"/>
		/// </summary>
		/// <returns>The serialized user object</returns>
		protected internal SavedTweet.Types.User Serialize()
		{
			// ProfileImageDownloadPath is not saved, so the image is downloaded again after a
			// load.
			var savedUser = new SavedTweet.Types.User()
			{
				Id = ID,
				IsVerified = IsVerified,
				Location = Location,
				Name = Name,
				ProfileImageUrl = ProfileImageUrlHttp,
				ProfileImageUrlHttps = ProfileImageUrlHttps,
				ScreenName = ScreenName,
			};

			return savedUser;
		}

		/// <summary>
		/// Deserializes the <see cref="SavedTweet.Types.User"/> into a <see cref="SocialMediaUser"/> object
		/// </summary>
		/// <param name="protoUser">The proto user to deserialize</param>
		/// <returns>A new <see cref="SocialMediaUser"/> object that replicates the deserialized object</returns>
		protected internal static SocialMediaUser Deserialize(SavedTweet.Types.User protoUser)
		{
			if (protoUser == null) { return null; }

			var user = new SocialMediaUser(protoUser.Name, protoUser.ProfileImageUrl, protoUser.ProfileImageUrlHttps, protoUser.Id, protoUser.IsVerified, protoUser.ScreenName, protoUser.Location);

			return user;
		}

		#endregion Serialization
	}
}
