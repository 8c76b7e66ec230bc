using System.Collections.ObjectModel;
using Pro.Editor;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.ViewModels.Editor
{
    /// <summary>
    /// The shadow of the selected shapes, as the shape inspector shows it.
    /// </summary>
    public class ShadowPropertyWrapper : SelectionPartWrapper
    {
        public ShadowPropertyWrapper(ObservableCollection<ICanvasElement> selectedElements)
            : base(selectedElements)
        {
        }

        protected override object? PartOf(ICanvasElement element) => (element as BezierPath)?.Shadow;
    }
}
