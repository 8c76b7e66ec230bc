using Pro.Localization;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Determines what duration type the playlist item uses.
	/// </summary>
	public enum ImportDurationType
	{
		/// <summary>
		/// No auto trigger
		/// </summary>
		[LocalizedString("IMPORT_PREFERENCES_DURATION_TYPE_NONE_title")]
		None,

		/// <summary>
		/// Constant shared time
		/// </summary>
		[LocalizedString("IMPORT_PREFERENCES_DURATION_TYPE_TIME_title")]
		Time,

		/// <summary>
		/// Randomized time
		/// </summary>
		[LocalizedString("IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title")]
		Random
	}
}
