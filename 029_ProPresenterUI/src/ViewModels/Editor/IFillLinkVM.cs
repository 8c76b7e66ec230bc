/*
 * Chooses the linked fill type for the selected slide. It holds one sub-view-model each for
 * element, output screen, slide image and PCO links, together with the edit mode and a command
 * that sets the fill type.
 */
using System.ComponentModel;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom;
using Pro.UI.Components;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IFillLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public IElementFillLinkVM ElementFillLinkVM { get; }

    public IOutputScreenLinkVM OutputScreenLinkVM { get; }

    public ISlideImageLinkVM SlideImageLinkVM { get; }

    public IPCOLinkVM PCOLinkVM { get; }

    public CustomSlide SelectedSlide { get; set; }

    public EditMode EditMode { get; set; }

    public LinkedFillType LinkedFillType { get; set; }

    #endregion

    #region Commands

    public ICommand<LinkedFillType> SetLinkedFillCommand { get; }

    #endregion
}
