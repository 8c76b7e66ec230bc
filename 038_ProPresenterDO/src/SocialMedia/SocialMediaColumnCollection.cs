using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;

namespace ProPresenter.DO.SocialMedia
{
    /// <summary>
    /// Represents a threadsafe collection of SocialMediaColumnBase
    /// </summary>
    public class SocialMediaColumnCollection : ImmutableObservableCollection<SocialMediaColumnBase>
	{
		#region Methods
		#region Public Methods
		/// <summary>
		/// Adds a column to the list.
		/// </summary>
		/// <param name="column">The column.</param>
		public void Add(SocialMediaColumnBase column)
		{
			Collection.Add(column);
		}

		/// <summary>
		/// Removes a column from the list.
		/// </summary>
		/// <param name="column">The column.</param>
		public void Remove(SocialMediaColumnBase column)
		{
			Collection.Remove(column);
		}
		#endregion Public Methods

		#region Protected Internal Methods
		/// <summary>
		/// Clears this instance.
		/// </summary>
		protected internal void Clear()
		{
			Collection.Clear();
		}

		/// <summary>
		/// Deserializes the specified saved columns.
		/// </summary>
		/// <param name="savedColumns">The saved columns.</param>
		protected internal void Deserialize(IEnumerable<ProtoSocialMediaState.Types.SocialColumn> savedColumns)
		{
			// Loading replaces the column list; the saved set is not merged with the current one.
			Clear();

			foreach (var column in savedColumns)
			{
				var socialMediaColumn = SocialMediaColumnFactory.ToSocialMediaColumn(column);
				// A saved column with an unknown connection type throws here, which stops the load
				// partway with the list already cleared.
				Add(socialMediaColumn);
			}
		}
		#endregion Protected Internal Methods
		#endregion Methods
	}
}
