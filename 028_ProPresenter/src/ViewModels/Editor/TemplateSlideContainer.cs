using ProPresenter.DO.Themes;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// The theme editor's slide list entry: the template slide's slide, named by the template slide.
/// </summary>
public class TemplateSlideContainer : SlideContainerBase
{
	private readonly TemplateSlide _templateSlide;

	public override string Name
	{
		get => _templateSlide.Name;
		set => _templateSlide.Name = value;
	}

	public TemplateSlideContainer(TemplateSlide templateSlide) : base(templateSlide.Slide)
	{
		_templateSlide = templateSlide;
		LinkProperties("Name", "Name", null);
		_templateSlide.PropertyChanged += RaiseLinkedValues;
	}
}
