/*
 * Applies a template slide to slide cues, with a flag that controls the media action.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Themes;

public interface ICoreThemeCueApplier
{
	bool IsEnabled { get; }
	void Apply(TemplateSlide template, IEnumerable<SlideCue> cues, bool applyMediaAction);
}
