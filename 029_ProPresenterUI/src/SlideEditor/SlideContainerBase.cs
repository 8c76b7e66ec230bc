/*
 * Holds a custom slide fixed at construction and requires subclasses to supply an editable Name.
 */
using ProPresenter.DO.Slide.Custom;
using Pro.Common.Components;

namespace ProPresenter.UI.SlideEditor;

public abstract class SlideContainerBase : LinkedNotifyPropertyChangedBase
{
	public abstract string Name { get; set; }
	public CustomSlide Slide { get; }

	protected SlideContainerBase(CustomSlide slide)
	{
		Slide = slide;
	}
}
