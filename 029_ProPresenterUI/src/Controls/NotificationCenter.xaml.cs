/*
 * Keeps VisibleNotifications in step with the notification items whose containers lie wholly
 * inside the popup's scroll viewport. Opening the popup clears the collection, recomputes it once,
 * and starts a throttled ScrollChanged subscription that recomputes it again after scrolling
 * pauses. Closing the popup or unloading the control disposes that subscription. SetVisibleItems
 * maps each generated container's layout slot into scroll-viewer coordinates through GetRect and
 * tests it against a rect built from the scroll offsets and viewport size. Matching items are
 * added and the rest removed.
 */
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Pro.Common.SourceGenerator.Attributes;
using Pro.UI;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Notification;
using Reactive.Bindings.Extensions;

namespace ProPresenter.UI.Controls;

[Disposable(nameof(_scrollSubscription))]
public partial class NotificationCenter
{
    /// <summary>
    /// IDisposable produced by the throttled ScrollChanged observable subscription.
    /// Kept alive while the popup is open; disposed when the popup closes.
    /// </summary>
    private IDisposable? _scrollSubscription;

    public static readonly DependencyProperty VisibleNotificationsProperty =
        DependencyProperty.Register(nameof(VisibleNotifications), typeof(ObservableCollection<INotificationVM>),
            typeof(NotificationCenter),
            new FrameworkPropertyMetadata(new ObservableCollection<INotificationVM>()));

    public ObservableCollection<INotificationVM> VisibleNotifications
    {
        get => (ObservableCollection<INotificationVM>) this.GetValue(VisibleNotificationsProperty);
        set => this.SetValue(VisibleNotificationsProperty, value);
    }
    
    public NotificationCenter()
    {
        InitializeComponent();

        // Gives each instance its own collection, because the default in the registration metadata
        // is one object shared by every NotificationCenter.
        this.SetCurrentValue(VisibleNotificationsProperty, new ObservableCollection<INotificationVM>());
        
        NotificationsPopup.Opened += (_, _) =>
        {
            // Clearing first drops items left from the previous opening. If containers are not
            // generated yet, SetVisibleItems returns early and the list stays empty until the
            // first throttled scroll event.
            VisibleNotifications.Clear();
            SetVisibleItems();
            SubscribeToScroll();
        };

        NotificationsPopup.Closed += (_, _) =>
        {
            UnsubscribeFromScroll();
        };

        // Always dispose the ScrollChanged subscription when the control is unloaded.
        Unloaded += (_, _) => UnsubscribeFromScroll();
    }

    /// <summary>
    /// With a visual parent, the layout slot (relative to that parent) is shifted by the
    /// parent-to-scroll-viewer transform so it can be compared with the viewport rect. Without one,
    /// the raw slot is returned unchanged.
    /// </summary>
    private Rect GetRect(FrameworkElement element)
    {
        if (element.Parent is Visual parent)
        {
            var transform = parent.TransformToAncestor(this.NotificationsScrollViewer);
            var rect = LayoutInformation.GetLayoutSlot(element);

            return new Rect(transform.Transform(rect.TopLeft), rect.Size);
        }

        var layoutSlot = LayoutInformation.GetLayoutSlot(element);
        return new Rect(layoutSlot.TopLeft, layoutSlot.Size);
    }

    private void SetVisibleItems()
    {
        // Items are not generated yet if we access this quickly
        if (this.NotificationsList is not { } itemsControl
            || itemsControl.ItemContainerGenerator.Status is not
                GeneratorStatus.ContainersGenerated)
        {
            return;
        }

        // The rect starts at the scroll offsets: for example, VerticalOffset 200 with
        // ViewportHeight 300 spans y from 200 to 500.
        var viewportRect = new Rect(
            this.NotificationsScrollViewer.HorizontalOffset,
            this.NotificationsScrollViewer.VerticalOffset,
            this.NotificationsScrollViewer.ViewportWidth,
            this.NotificationsScrollViewer.ViewportHeight);

        // Items without a generated container are skipped, so they keep whatever membership they
        // already had.
        for (var i = 0; i < this.NotificationsList.Items.Count; i++)
        {
            if (this.NotificationsList.ItemContainerGenerator.ContainerFromIndex(i) is FrameworkElement element)
            {
                var rect = GetRect(element);
                // Rect.Contains(Rect) needs the whole item inside, so a partly scrolled-out item
                // counts as not visible and is removed.
                if (viewportRect.Contains(rect))
                {
                    // The Contains check stops an item that stays in view across scrolls from
                    // being added twice.
                    if (this.NotificationsList.Items[i] is INotificationVM vm &&
                        !this.VisibleNotifications.Contains(vm))
                    {
                        this.VisibleNotifications.Add(vm);
                    }
                }
                else
                {
                    if (this.NotificationsList.Items[i] is INotificationVM vm)
                    {
                        this.VisibleNotifications.Remove(vm);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Subscribes to the ScrollViewer's ScrollChanged event using Rx: throttled to 500 ms
    /// and delivered on the UI thread via ObserveOnUIDispatcher.
    /// </summary>
    private void SubscribeToScroll()
    {
        // Disposing any earlier subscription first keeps at most one active, so reopening the
        // popup never stacks handlers.
        UnsubscribeFromScroll();

        _scrollSubscription = Observable.FromEventPattern<ScrollChangedEventHandler, ScrollChangedEventArgs>(
            h => this.NotificationsScrollViewer.ScrollChanged += h,
            h => this.NotificationsScrollViewer.ScrollChanged -= h)
            .Throttle(TimeSpan.FromMilliseconds(500))
            .ObserveOnUIDispatcher()
            .Subscribe(_ => SetVisibleItems());
    }

    private void UnsubscribeFromScroll()
    {
        _scrollSubscription?.Dispose();
        // Resetting to null makes a second call, such as close followed by unload, do nothing.
        _scrollSubscription = null;
    }
}
