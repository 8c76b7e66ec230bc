/*
 * Tracks which notifications in a popup list are fully on screen and keeps them in
 * VisibleNotifications. Opening the popup rebuilds that set and starts listening to the scroll
 * viewer. Scrolling updates the set again once the scrolling pauses. Closing the popup or
 * unloading the control drops the scroll subscription held in _scrollSubscription.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.UI.ViewModels.Notification;

namespace ProPresenter.UI.Controls;

[Disposable(new[] { nameof(_scrollSubscription) })]
public partial class NotificationCenter : IDisposable
{
   [GenerateDependencyProperty<ObservableCollection<INotificationVM>>(InitialValue = "new System.Collections.ObjectModel.ObservableCollection<ProPresenter.UI.ViewModels.Notification.INotificationVM>()")]
   public partial ObservableCollection<INotificationVM> VisibleNotifications { get; set; }
   private IDisposable? _scrollSubscription;

   public NotificationCenter()
   {
      InitializeComponent();

      // Gives each instance its own collection; SetCurrentValue keeps any binding set on the
      // property.
      SetCurrentValue(VisibleNotificationsProperty, new ObservableCollection<INotificationVM>());

      NotificationsPopup.Opened += (sender, args) =>
      {
         // Cleared first so items left from an earlier opening don't stay in the set.
         VisibleNotifications.Clear();
         SetVisibleItems();
         SubscribeToScroll();
      };

      NotificationsPopup.Closed += (sender, args) => UnsubscribeFromScroll();

      // Also stops listening if the control unloads while the popup is still open.
      Unloaded += (sender, args) => UnsubscribeFromScroll();
   }

   // Maps the element's layout slot into NotificationsScrollViewer coordinates through its parent,
   // so it can be compared with the viewport. If the parent is not a Visual, the slot is returned
   // in its own coordinates.
   private Rect GetRect(FrameworkElement element)
   {
      if (element.Parent is Visual visual)
      {
         var visualTransform = visual.TransformToAncestor(NotificationsScrollViewer);
         var slot = LayoutInformation.GetLayoutSlot(element);

         return new Rect(visualTransform.Transform(slot.TopLeft), slot.Size);
      }

      var layoutSlot = LayoutInformation.GetLayoutSlot(element);

      return new Rect(layoutSlot.TopLeft, layoutSlot.Size);
   }

   private void SetVisibleItems()
   {
      // Returns early if the list is null or its containers are not generated yet, because
      // ContainerFromIndex would find nothing to measure.
      if (NotificationsList?.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
         return;

      // The viewport in content coordinates. For example, a vertical offset of 200 and a height of
      // 300 cover y from 200 to 500.
      var viewportRect = new Rect(NotificationsScrollViewer.HorizontalOffset, NotificationsScrollViewer.VerticalOffset, NotificationsScrollViewer.ViewportWidth, NotificationsScrollViewer.ViewportHeight);

      for (var i = 0; i < NotificationsList.Items.Count; i++)
      {
         // Items without a realized container are skipped, so they are neither added nor removed.
         if (NotificationsList.ItemContainerGenerator.ContainerFromIndex(i) is not FrameworkElement container)
            continue;

         var containerRect = GetRect(container);
         // Contains needs the whole container inside the viewport. With the 200–500 viewport, an
         // item from 450 to 550 is removed even though part of it shows.
         if (viewportRect.Contains(containerRect))
         {
            if (NotificationsList.Items[i] is INotificationVM itemAsNotification && !VisibleNotifications.Contains(itemAsNotification))
               VisibleNotifications.Add(itemAsNotification);
         }
         else
         {
            if (NotificationsList.Items[i] is INotificationVM itemAsNotification)
               VisibleNotifications.Remove(itemAsNotification);
         }
      }
   }

   private void SubscribeToScroll()
   {
      // Disposes any earlier subscription so repeated openings don't stack handlers.
      UnsubscribeFromScroll();

      // Throttle waits until 500 ms pass with no further scroll event and then emits on a timer
      // thread. ObserveOnUIDispatcher moves that back to the UI thread before SetVisibleItems
      // touches the controls.
      _scrollSubscription = Reactive.Bindings.Extensions.UIDispatcherObservableExtensions.ObserveOnUIDispatcher(
                                                                                                                 Observable.FromEventPattern<ScrollChangedEventHandler, ScrollChangedEventArgs>(
                                                                                                                                                                                                handler => NotificationsScrollViewer.ScrollChanged += handler,
                                                                                                                                                                                                handler => NotificationsScrollViewer.ScrollChanged -= handler)
                                                                                                                                                                                         .Throttle(TimeSpan.FromMilliseconds(500)))
                                  .Subscribe(_ => SetVisibleItems());
   }

   private void UnsubscribeFromScroll()
   {
      _scrollSubscription?.Dispose();
      // Set to null so later calls dispose nothing twice.
      _scrollSubscription = null;
   }
}
