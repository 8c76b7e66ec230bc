/*
 * Records where the test pattern UI was opened from.
 */
namespace ProPresenter.UI.TestPattern;

public enum TestPatternUIShownSource
{
	ApplicationMenu,
	ScreenConfiguration
}
