using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.Inspector;

/// <summary>
/// The props editor's slide list entry: the prop's slide, named by the prop.
/// </summary>
public class PropCueContainer : SlideContainerBase
{
	private readonly IPropCue _cue;

	public override string Name
	{
		get => _cue.Name;
		set => _cue.Name = value;
	}

	public PropCueContainer(IPropCue cue) : base((cue.SlideAction?.Slide as CustomSlide)!)
	{
		_cue = cue;
		LinkProperties("Name", "Name", null);
		_cue.PropertyChanged += RaiseLinkedValues;
	}
}
