/*
 * Extends the slide editor contract for masks, adding the mask collection and an observable list
 * of slide containers for views to bind.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ProPresenter.DO.Masks;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.ViewModels
{
    public interface IMaskEditorVM : ISlideEditorVM, INotifyPropertyChanged
    {
        MaskCollection Masks { get; }

        ObservableCollection<SlideContainerBase> SlideContainers { get; }
    }
}
