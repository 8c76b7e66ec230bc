/*
 * Adapts a slide cue for the slide editor, reading and writing Name straight through to the cue.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.UI.SlideEditor;

public class SlideCueContainer : SlideContainerBase
{
	private readonly SlideCue _cue;

	public override string Name
	{
		get => _cue.Name;
		set => _cue.Name = value;
	}

	/// <summary>
	/// Null reaches the base as Slide when the cue has no action or its slide is not a CustomSlide.
	/// </summary>
	public SlideCueContainer(SlideCue cue) : base((cue.SlideAction?.Slide as CustomSlide)!)
	{
		_cue = cue;
		LinkProperties("Name", "Name", null);
		_cue.PropertyChanged += RaiseLinkedValues;
	}
}
