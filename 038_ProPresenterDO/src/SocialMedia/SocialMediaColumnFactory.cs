using Pro.SerializationInterop.RVProtoData;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// Turns saved columns back into live column objects, picking the concrete class from the saved
	/// connection type.
	/// </summary>
	internal static class SocialMediaColumnFactory
	{
		#region Public Extension Methods

		/// <summary>
		/// Converts the <see cref="ProtoSocialMediaState.Types.SocialColumn"/> to a <see cref="SocialMediaColumnBase"/>
		/// </summary>
		/// <param name="column">The column to convert</param>
		/// <returns>The converted column</returns>
		public static SocialMediaColumnBase ToSocialMediaColumn(this ProtoSocialMediaState.Types.SocialColumn column)
		{
			return GenerateColumn(column.SearchTerm, column.ConnectionType);
		}

		#endregion Public Extension Methods

		#region Private Methods

		/// <summary>
		/// Generates the appropriate column based on the saved social column.
		/// </summary>
		/// <param name="searchTerm">The column's search term</param>
		/// <param name="connectionType">The column's connection type</param>
		/// <returns>The generated column</returns>
		/// <exception cref="System.NotSupportedException">Unknown Column type</exception>
		private static SocialMediaColumnBase GenerateColumn(string searchTerm, ProtoSocialMediaState.Types.SocialColumn.Types.SocialConnection connectionType)
		{
			switch (connectionType)
			{
				case ProtoSocialMediaState.Types.SocialColumn.Types.SocialConnection.Twitter:
					return new TwitterColumn(searchTerm);

				default:
					// Undefined, and any value added to the saved enum later, ends up here.
					throw new System.NotSupportedException("Unknown Column type");
			}
		}

		#endregion Private Methods
	}
}
