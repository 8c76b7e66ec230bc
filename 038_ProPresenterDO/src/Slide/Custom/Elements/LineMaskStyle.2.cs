using Pro.Localization;

namespace ProPresenter.DO.Slide.Custom.Elements
{
	/// <summary>
	/// Line mask style.
	/// </summary>
	public enum LineMaskStyle
	{
		/// <summary>
		/// Full Width
		/// </summary>
		[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title")]
		FullWidth,

		/// <summary>
		/// Line Width
		/// </summary>
		[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title")]
		LineWidth,

		/// <summary>
		/// Max Line Width
		/// </summary>
		[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title")]
		MaxLineWidth
	}
}
