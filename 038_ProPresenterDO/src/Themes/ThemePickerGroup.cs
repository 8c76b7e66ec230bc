/*
 * Enumerates theme picker groups, from Presentation, which is zero, through Slides.
 */
namespace ProPresenter.DO.Themes;

public enum ThemePickerGroup
{
	Presentation,
	Bible,
	EditImportFile,
	ImportFile,
	MultiTracksImport,
	AudienceLook,
	Messages,
	NewPresentation,
	Libraries,
	Slides
}
