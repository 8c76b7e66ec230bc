/*
 * Records a missing font, its replacement, and whether import or banner chose it.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.MissingFonts
{
	public enum ReplacementFontSource
	{
		Import,
		Banner
	}

	public interface IFontReplacementEventPublisher
	{
		void Publish(string missingFont, string replacementFont, ReplacementFontSource source);
	}
}
