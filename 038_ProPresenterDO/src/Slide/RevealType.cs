using Pro.Localization;

namespace ProPresenter.DO.Slide
{
	/// <summary>
	/// Slide fragment.
	/// </summary>
	public enum RevealType
	{
		/// <summary>
		/// All at once.
		/// </summary>
		[LocalizedString("EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title")]
		None,

		/// <summary>
		/// Slide Bullet.
		/// </summary>
		[LocalizedString("EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title")]
		Bullet,

		/// <summary>
		/// By Line.
		/// </summary>
		[LocalizedString("EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title")]
		Underline,
		Dynamic
	}
}
