/*
 * Chooses presentation or announcement output, each tagged with a localized title key.
 */
using Pro.Localization;

namespace ProPresenter.DO
{
	public enum OutputDestination
	{
		[LocalizedString("PRESENTATION_HEADER_DESTINATION_PRESENTATION_title")] Presentation,
		[LocalizedString("PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title")] Announcement
	}
}
