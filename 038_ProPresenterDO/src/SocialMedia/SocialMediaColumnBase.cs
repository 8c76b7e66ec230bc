using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.SerializationInterop.RVProtoData;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// The base class of a column
	/// </summary>
	public abstract class SocialMediaColumnBase : NotifyPropertyChangedBase
	{
		#region Protected Parameters

		private string _searchTerm = string.Empty;
		private string _filterKeyword = string.Empty;

		#endregion Protected Parameters

		#region Properties

		/// <summary>
		/// Gets the column's connection type
		/// </summary>
		public abstract SocialConnectionType ConnectionType { get; }

		/// <summary>
		/// The search term that brings back the column's items
		/// </summary>
		public string SearchTerm
		{
			get { return _searchTerm; }
			set { SetValue(nameof(SearchTerm), ref _searchTerm, value); }
		}

		/// <summary>
		/// The keyword that the social media items are filtered by
		/// </summary>
		public string FilterKeyword
		{
			get { return _filterKeyword; }
			// FilteredItems is computed on each read, so changing the keyword has to raise a
			// change for it as well as for FilterKeyword.
			set { SetValue(nameof(FilterKeyword), ref _filterKeyword, value, (o, n) => { OnPropertyChanged(nameof(FilteredItems)); }); }
		}

		/// <summary>
		/// Gets the social media items to display based on the current query and filter keyword
		/// </summary>
		public IEnumerable<SocialMediaItemBase> FilteredItems => Items.Where(FilterItem).OrderByDescending((t) => t.CreatedOn);

		/// <summary>
		/// Gets the column's social media items
		/// </summary>
		public SocialMediaCollection Items { get; } = new SocialMediaCollection();

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Creates a new <see cref="SocialMediaColumnBase"/>
		/// </summary>
		/// <param name="searchTerm">The query term that the column searches on</param>
		public SocialMediaColumnBase(string searchTerm)
		{
			// Any add, remove or clear in Items changes the filtered view, so bindings to
			// FilteredItems are told to refresh.
			Items.CollectionChanged += (s, e) => OnPropertyChanged(nameof(FilteredItems));
			// Sets the field directly so that no change notification is raised while the object is
			// still being constructed.
			_searchTerm = searchTerm;
		}

		#endregion Constructor

		#region Serialization

		/// <summary>
		/// Serializes the column
		/// </summary>
		/// <returns>The serialized column</returns>
		protected internal ProtoSocialMediaState.Types.SocialColumn Serialize()
		{
			// Only the connection type and search term are saved; the filter keyword and the items
			// are not kept with the column.
			var savedColumn = new ProtoSocialMediaState.Types.SocialColumn
			{
				ConnectionType = ToSocialMediaConnectionType(ConnectionType),
				SearchTerm = SearchTerm,
			};

			return savedColumn;
		}

		#endregion Serialization

		#region Private Methods

		/// <summary>
		/// Returns whether or not an item should be displayed based on the column's filter
		/// </summary>
		/// <param name="item">The item to compare against the column's filter</param>
		/// <returns>Whether or not an item should be displayed</returns>
		protected virtual bool FilterItem(SocialMediaItemBase item)
		{
			// Item.User must not be null here. A null Text, Name or ScreenName makes
			// CompareToKeyword throw.
			return (CompareToKeyword(item.Text, FilterKeyword) ||
					CompareToKeyword(item.User.Name, FilterKeyword) ||
					CompareToKeyword(item.User.ScreenName, FilterKeyword));
		}

		/// <summary>
		/// Returns whether or not a value contains the specified keyword
		/// </summary>
		/// <param name="value">The value to search for a keyword in</param>
		/// <param name="keyword">The keyword to search for in a value</param>
		/// <returns>Whether or not a values contains the specified keyword</returns>
		protected static bool CompareToKeyword(string value, string keyword)
		{
			// The match is ordinal and ignores case, so "JESUS" matches "jesus"; culture-specific
			// folding is not applied.
			return value.IndexOf(keyword, System.StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>
		/// Determines the saved connection type based on the connection
		/// </summary>
		/// <param name="connectionType">The <see cref="SocialConnectionType"/> to serialize</param>
		/// <returns>The saved connection type based on the connection</returns>
		private ProtoSocialMediaState.Types.SocialColumn.Types.SocialConnection ToSocialMediaConnectionType(SocialConnectionType connectionType)
		{
			switch (connectionType)
			{
				case SocialConnectionType.Twitter:
					return ProtoSocialMediaState.Types.SocialColumn.Types.SocialConnection.Twitter;

				default:
					// Any connection other than Twitter is saved as Undefined, and loading an
					// Undefined column throws NotSupportedException.
					return ProtoSocialMediaState.Types.SocialColumn.Types.SocialConnection.Undefined;
			}
		}

		#endregion Private Methods
	}
}
