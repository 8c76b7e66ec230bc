/*
 * Scrolls the active playlist item back into view whenever the bound SlidesChanged flag turns
 * true. The property hides the base one of the same name, so bindings against this type reach this
 * callback. The static callback forwards the new value to an instance method that ignores false.
 * WPF raises the callback only when the value actually changes, so the flag must go back to false
 * before another true can scroll again.
 */
using System.Windows;
using Pro.UI.Controls;

namespace ProPresenter.UI.FloatingHeaders
{
    public class BiblesViewerFloatingHeaderControl : PlaylistItemFloatingHeaderControl
    {
        public new static readonly DependencyProperty SlidesChangedProperty = DependencyProperty.Register(
            nameof(SlidesChanged),
            typeof(bool),
            typeof(BiblesViewerFloatingHeaderControl),
            new FrameworkPropertyMetadata(SlidePresentationChanged)
        );

        public new bool SlidesChanged
        {
            get => (bool)GetValue(SlidesChangedProperty);
            set => SetValue(SlidesChangedProperty, value);
        }


        private static void SlidePresentationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as BiblesViewerFloatingHeaderControl).BiblePresentationChanged((bool)e.NewValue);
        }

        private void BiblePresentationChanged(bool newValue)
        {
            if (newValue)
            {
                ScrollToTop();
            }
        }


        private void ScrollToTop()
        {
            // Offset 0 is passed, and the scroll is asked for even when the item is already
            // visible.
            ScrollIntoView(ActivePlaylistItem, 0, scrollIfVisible: true);
        }
    }
}
