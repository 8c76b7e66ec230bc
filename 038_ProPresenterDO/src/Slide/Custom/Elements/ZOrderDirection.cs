using Pro.Localization;

namespace ProPresenter.DO.Slide.Custom.Elements
{
	/// <summary>
	/// Defines the relative direction of elements when changing z-order.
	/// </summary>
	public enum ZOrderDirection
	{
		/// <summary>
		/// The direction to increase the element z-order.
		/// </summary>
		[LocalizedString("EDITORPRESENTATIONCANVAS_ARRANGE_BACKWARD_title")]
		Backward,

		/// <summary>
		/// The direction to decrease the element z-order.
		/// </summary>
		[LocalizedString("EDITORPRESENTATIONCANVAS_ARRANGE_FORWARD_title")]
		Forward,

		/// <summary>
		/// The direction to set the element to the max z-order.
		/// </summary>
		[LocalizedString("EDITORPRESENTATIONCANVAS_ARRANGE_TOBACK_title")]
		Back,

		/// <summary>
		/// The direction to set the element to the minimum z-order.
		/// </summary>
		[LocalizedString("EDITORPRESENTATIONCANVAS_ARRANGE_TOFRONT_title")]
		Front
	}
}
