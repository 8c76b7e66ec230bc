using System;

using Pro.Common.Components;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Themes;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// The base class of a social media item
	/// </summary>
	public abstract class SocialMediaItemBase : ICloneable<SocialMediaItemBase>
	{
		#region Private Parameters

		private bool _displayed;

		#endregion Private Parameters

		#region Properties

		/// <summary>
		/// Gets the item ID of the social media item
		/// </summary>
		public string ItemID { get; }

		/// <summary>
		/// Gets the text of the social media item
		/// </summary>
		public string Text { get; }

		/// <summary>
		/// Gets the date the social media item was created on
		/// </summary>
		public DateTime CreatedOn { get; }

		/// <summary>
		/// Gets the user that posted the social media
		/// </summary>
		public SocialMediaUser User { get; }

		/// <summary>
		/// Gets the media metadata for the social media item
		/// </summary>
		public ItemMedia ItemMedia { get; }

		/// <summary>
		/// Gets and sets whether or not the social media item has been displayed once
		/// </summary>
		public bool Displayed
		{
			get { return _displayed; }
			set
			{
				// Displayed only ever goes from false to true. Setting it back to false throws,
				// while setting true again is allowed.
				if (_displayed && value == false) { throw new InvalidOperationException("Displayed can't be set to false."); }
				_displayed = value;
			}
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SocialMediaItemBase"/>
		/// </summary>
		/// <param name="id">The item ID of the social media item</param>
		/// <param name="text">The text of the social media item</param>
		/// <param name="date">The date the social media item was created on</param>
		/// <param name="user">The user that posted the social media</param>
		/// <param name="itemMedia">The media metadata for the social media item</param>
		protected internal SocialMediaItemBase(string id, string text, DateTime date, SocialMediaUser user = null, ItemMedia itemMedia = null)
		{
			ItemID = id;
			Text = text;
			CreatedOn = date;
			User = user;
			ItemMedia = itemMedia;
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Clones this instance's settings for a new instance.
		/// </summary>
		/// <returns>A clone of this instance.</returns>
		public abstract SocialMediaItemBase Clone();

		#endregion Methods

		#region Serialization

		/// <summary>
		/// Serializes the social media item into a <see cref="ProtoSocialMediaState.Types.SocialItem"/>
		/// </summary>
		/// <returns>The serialized social media item object</returns>
		protected internal virtual ProtoSocialMediaState.Types.SocialItem Serialize()
		{
			// Left empty on purpose: a subclass sets its own oneof case, and without one the saved
			// item cannot be loaded.
			ProtoSocialMediaState.Types.SocialItem savedItem = new ProtoSocialMediaState.Types.SocialItem()
			{
				
			};

			return savedItem;
		}

		#endregion Serialization
	}
}
