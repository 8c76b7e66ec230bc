/*
 * Feeds a list box from a presentation view: each new PresentationView value resets ItemsSource to
 * that view's Slides. SelectedSlide and SelectedSlides read the list box's own selection, typed as
 * slides.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Lists the slides of one presentation view inside a playlist entry; the selection and the
    /// view's active slide are kept here.
    /// </summary>
    public class RVContiguousSlideViewer : RVListBox
    {
        /// <summary>
        /// The change callback runs on every new value, whether set in code or by a binding.
        /// </summary>
        public static readonly DependencyProperty PresentationViewProperty =
            DependencyProperty.Register("PresentationView", typeof(RVPresentationView), typeof(RVContiguousSlideViewer),
                new PropertyMetadata(null, OnPresentationViewChanged));

        public RVPresentationView PresentationView
        {
            get { return (RVPresentationView)GetValue(PresentationViewProperty); }
            set { SetValue(PresentationViewProperty, value); }
        }

        /// <summary>
        /// The slide a range selection starts from.
        /// </summary>
        public RVDisplaySlide PreviousSelectedSlide { get; set; }

        public RVDisplaySlide SelectedSlide
        {
            // Null when nothing is selected or the selected item is not an RVDisplaySlide.
            get { return SelectedItem as RVDisplaySlide; }
            set { SelectedItem = value; }
        }

        public ReadOnlyCollection<RVDisplaySlide> SelectedSlides
        {
            // Each read copies the selection into a new list, so a copy already taken doesn't
            // follow later selection changes; items that aren't slides are skipped.
            get { return new ReadOnlyCollection<RVDisplaySlide>(SelectedItems.OfType<RVDisplaySlide>().ToList()); }
        }

        private static void OnPresentationViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var viewer = (RVContiguousSlideViewer)d;
            var view = e.NewValue as RVPresentationView;
            // A null value, or any other type, clears ItemsSource and empties the list.
            viewer.ItemsSource = view != null ? view.Slides : null;
        }
    }
}
