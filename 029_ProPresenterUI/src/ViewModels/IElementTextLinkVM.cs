using Pro.UI.Components;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Sets the text transform of the selected elements' element text links.
    /// </summary>
    public interface IElementTextLinkVM
    {
        CustomSlide SelectedSlide { get; set; }

        ElementTextLinkTransform SelectedTransform { get; set; }

        ICommand<ElementTextLinkTransform> SelectTransformCommand { get; }
    }
}
