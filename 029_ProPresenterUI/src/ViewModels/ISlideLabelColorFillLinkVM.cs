/*
 * Exposes a read-write slide target source mode for a label colour fill link.
 */
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels;

public interface ISlideLabelColorFillLinkVM
{
	SlideTargetSourceMode TargetSource
	{
		get;
		set;
	}
}
