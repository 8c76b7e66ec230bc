/*
 * Exposes the source type of a presentation-name text link. Unlike the sibling link view models,
 * it does not extend INotifyPropertyChanged.
 */
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    public interface IPresentationNameTextLinkVM
    {
        SourceType SourceType { get; set; }
    }
}
