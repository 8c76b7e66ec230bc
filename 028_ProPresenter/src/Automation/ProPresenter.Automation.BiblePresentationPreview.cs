/*
 * Wraps a single BiblePresentationDescription under the Preview member.
 */
namespace ProPresenter.Automation
{

    internal sealed record BiblePresentationPreview(global::ProPresenter.Automation.BiblePresentationDescription Preview);

}
