using System.Collections.ObjectModel;
using Pro.Editor;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.ViewModels.Editor
{
    /// <summary>
    /// The fill of the selected closed shapes, as the shape inspector shows it.
    /// </summary>
    public class FillPropertyWrapper : SelectionPartWrapper
    {
        public FillPropertyWrapper(ObservableCollection<ICanvasElement> selectedElements, IMediaFactory mediaFactory)
            : base(selectedElements)
        {
        }

        protected override object? PartOf(ICanvasElement element) => (element as ClosedBezierPath)?.Fill;
    }
}
