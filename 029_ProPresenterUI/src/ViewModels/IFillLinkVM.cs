/*
 * Bindable contract that groups four nested link view models (element, output screen, slide image
 * and PCO) with the selected slide, the edit mode and the current linked fill type;
 * SetLinkedFillCommand takes a LinkedFillType as its parameter.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Links;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    public interface IFillLinkVM : INotifyPropertyChanged
    {
        IElementFillLinkVM ElementFillLinkVM { get; }
        IOutputScreenLinkVM OutputScreenLinkVM { get; }
        ISlideImageLinkVM SlideImageLinkVM { get; }
        IPCOLinkVM PCOLinkVM { get; }

        CustomSlide SelectedSlide { get; set; }

        ProPresenter.DO.EditMode EditMode { get; set; }

        LinkedFillType LinkedFillType { get; set; }
        ICommand<LinkedFillType> SetLinkedFillCommand { get; }

    }
}
