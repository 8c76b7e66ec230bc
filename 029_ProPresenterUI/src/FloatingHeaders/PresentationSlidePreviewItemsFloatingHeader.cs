/*
 * Scrolls the slide preview list to a custom slide. It finds the cue group that holds the slide,
 * waits for that group's items control to load and then for the slide's container to load, and
 * finally passes the container's offset and height to OnScrollIntoView. Local functions chain
 * through Loaded events, so the offset is read only once layout exists. Each handler unsubscribes
 * itself, so it runs at most once per subscription.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Mathematics;
using Pro.UI.Controls;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.FloatingHeaders
{
    public class PresentationSlidePreviewItemsFloatingHeader : SlidePreviewItemsFloatingHeaderControlBase<CueGroupKey>
    {
        #region Overrides of SlidePreviewItemsFloatingHeaderControlBase<CueGroupKey>

        protected override void ScrollToSlide(CustomSlide slide)
        {
            if (slide is null) return;
            if (IsLoaded == false) return;
            if (Items is null) return;

            ItemsControl cueGroupView = null;
            // Visibility is captured here, before any waiting, and is passed unchanged as the last
            // argument of OnScrollIntoView.
            var scrollToTop = IsVisible == false;
            // The first group with a cue whose slide action's slide equals the target wins. Cues
            // without a slide action yield null and never match a non-null slide.
            var cueGroupKey = Items.FirstOrDefault(i => i.CueGroup.Cues.Select(c => c.SlideAction?.Slide).Contains(slide));
            if (cueGroupKey is null) return;

            cueGroupView = (ItemsControl)GetItemControl(cueGroupKey);
            if (cueGroupView?.IsLoaded == true)
            {
                OnLoaded(null, null);
            }
            else
            {
                if (cueGroupView is not null) cueGroupView.Loaded += OnLoaded;
                // If the group view is not loaded yet, the group is scrolled into view, and
                // OnLoaded runs when its Loaded event fires. If no view exists at all, only this
                // coarse scroll happens.
                ScrollIntoView(cueGroupKey, 0, scrollIfVisible: true);
            }

            void OnLoaded(object sender, RoutedEventArgs e)
            {
                cueGroupView.Loaded -= OnLoaded;
                var cue = cueGroupKey.CueGroup.Cues.FirstOrDefault(t =>
                    t?.SlideAction?.Slide == slide
                );
                var container = (FrameworkElement)cueGroupView.ItemContainerGenerator.ContainerFromItem(cue);
                if (container is not null)
                {
                    if (container.IsLoaded)
                    {
                        ScrollToContainer();
                    }
                    else
                    {
                        container.Loaded += OnContainerLoaded;
                    }
                }

                void OnContainerLoaded(object _sender, RoutedEventArgs _e)
                {
                    container.Loaded -= OnContainerLoaded;
                    ScrollToContainer();
                }

                void ScrollToContainer()
                {
                    // The container's top-left corner is translated into the group view's
                    // coordinates, so Y is the slide's offset within its group.
                    OnScrollIntoView(cueGroupKey, container.TranslatePoint((Point)Vector2<double>.Zero, cueGroupView).Y, container.ActualHeight, scrollToTop);
                }
            }
        }

        #endregion Overrides of SlidePreviewItemsFloatingHeaderControlBase<CueGroupKey>
    }
}
