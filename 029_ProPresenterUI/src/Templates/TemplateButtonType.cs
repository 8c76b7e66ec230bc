namespace ProPresenter.UI.Templates;

/// <summary>
/// Defines the different display 'styles' of template buttons.
/// </summary>

public enum TemplateButtonType
{
	/// <summary>
	/// Display styles for template buttons. AddSlide is the button used for adding a slide.
	/// </summary>
	Thumbnail,
	Small,
	AddSlide,
}
