/*
 * Code-behind for an overlay holding a CropControl element. It redraws that element on every
 * arrange, and it forwards the element's preview mouse-down, mouse-move and mouse-up events to the
 * overlay's own mouse handlers.
 */
using System.Windows;
using System.Windows.Input;
using ProPresenter.UI.ViewModels;
using Pro.Common.Collections;
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector.Crop
{
    /// <summary>
    /// Interaction logic for PreviewOverlay.xaml
    /// </summary>
    public partial class PreviewOverlay : UserControl
    {
        public PreviewOverlay()
        {
            InitializeComponent();
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // Invalidating on every arrange re-renders CropControl when the overlay is laid out
            // again, even if the element's own size is unchanged.
            CropControl.InvalidateVisual();

            return base.ArrangeOverride(arrangeBounds);
        }

        private void CropControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Calls the overlay's handler directly with the child's event args instead of raising
            // a new routed event.
            OnMouseDown(e);
        }

        private void CropControl_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void CropControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            OnMouseUp(e);
        }
    }
}
