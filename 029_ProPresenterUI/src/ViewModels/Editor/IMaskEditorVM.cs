/*
 * Extends the slide editor with the mask collection and observable slide containers being edited.
 */
using System.Collections.ObjectModel;
using ProPresenter.DO.Masks;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IMaskEditorVM: ISlideEditorVM
{
    #region Public Properties

    public IMaskCollection Masks { get; }

    public ObservableCollection<SlideContainerBase> SlideContainers { get; }

    #endregion
}
