using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// Represents a threadsafe collection of SocialMediaItemBase
	/// </summary>
	public class SocialMediaCollection : ImmutableObservableCollection<SocialMediaItemBase>
	{
		#region Methods

		/// <summary>
		/// Clears all items.
		/// </summary>
		public void Clear()
		{
			Collection.Clear();
		}

		/// <summary>
		/// Clears all items that are displayed.
		/// </summary>
		public void ClearDisplayed()
		{
            // Removes only the items already shown; items not yet displayed stay in the
            // collection.
            Collection.RemoveIf((i) => i.Displayed);
		}

		/// <summary>
		/// Adds an item to the collection
		/// </summary>
		/// <param name="item">The item to add to the collection</param>
		public void Add(SocialMediaItemBase item)
		{
			Collection.Add(item);
		}

		/// <summary>
		/// Removes an item to the collection
		/// </summary>
		/// <param name="item">The item to remove from the collection</param>
		public void Remove(SocialMediaItemBase item)
		{
			Collection.Remove(item);
		}

        /// <summary>
        /// Adds the range.
        /// </summary>
        /// <param name="items">The items.</param>
        public void AddRange(IEnumerable<SocialMediaItemBase> items)
        {
            Collection.AddRange(items, true);
        }

        /// <summary>
        /// Deserializes the specified saved items.
        /// </summary>
        /// <param name="savedItems">The saved items.</param>
        protected internal void Deserialize(IEnumerable<ProtoSocialMediaState.Types.SocialItem> savedItems)
		{
			// The collection is cleared before loading, so a bad item that throws leaves it
			// holding only the items loaded so far.
			Clear();

			foreach (var item in savedItems)
			{
				var socialMediaItem = SocialMediaItemFactory.FromProtoSocialMediaItem(item);
				// A saved tweet with no data gives null, and that null is skipped.
				if (socialMediaItem != null)
					Add(socialMediaItem);
			}
		}

		#endregion Methods
	}
}
