/*
 * Code-behind for one stage display item, which shows a header and content and exposes bindable
 * flags and item details as dependency properties. Its two public methods run and remove the
 * "NotifyStoryboard" resource on the first Border in the item's visual tree. They act only when
 * the DataContext is an RVStageDisplaySettings whose IsFlashing is true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ProPresenter.BO.Plugin;
using ProPresenter.UI.Common;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    public partial class RVStageDisplayItem : HeaderedContentControl
    {
        #region Dependency Properties

        public static readonly DependencyProperty IsBeingCustomizedProperty = DependencyProperty.Register("IsBeingCustomized", typeof(bool), typeof(RVStageDisplayItem));
        public bool IsBeingCustomized
        {
            get { return (bool)GetValue(IsBeingCustomizedProperty); }
            set { SetValue(IsBeingCustomizedProperty, value); }
        }

        public static readonly DependencyProperty ScaleItemProperty = DependencyProperty.Register("ScaleItem", typeof(bool), typeof(RVStageDisplayItem), new PropertyMetadata(ScaleItemProperty_ChangedCallback));
        /// <summary>
        /// When true it scales the text items to fit the whole space.
        /// </summary>
        public bool ScaleItem
        {
            get { return (bool)GetValue(ScaleItemProperty); }
            set { SetValue(ScaleItemProperty, value); }
        }

        private static void ScaleItemProperty_ChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public static readonly DependencyProperty ItemDetailsProperty = DependencyProperty.Register("ItemDetails", typeof(RVStageDisplayItemDetails), typeof(RVStageDisplayItem));
        public RVStageDisplayItemDetails ItemDetails
        {
            get { return (RVStageDisplayItemDetails)GetValue(ItemDetailsProperty); }
            set { SetValue(ItemDetailsProperty, value); }
        }

        #endregion

        public RVStageDisplayItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Notifies to a control with this item, this should only work when the StageDisplaySettings IsFlashing is true.
        /// </summary>
        public void BeginNotifyStoryboard()
        {
            // Any other DataContext, null included, leaves the item unchanged.
            RVStageDisplaySettings details = DataContext as RVStageDisplaySettings;
            if (details != null && details.IsFlashing)
            {
                Storyboard notifyStoryboard = FindResource("NotifyStoryboard") as Storyboard;

                // Only the first Border found is animated, and nothing happens while no Border
                // exists in the visual tree yet.
                Border root = RVHelper.FindVisualChild<Border>(this, typeof(Border));
                if (root != null)
                {
                    // The storyboard is begun as controllable because Remove only works on a
                    // storyboard started that way.
                    notifyStoryboard.Begin(root, true);
                    // The sequence is start, let the dispatcher run queued work through
                    // RVHelper.DoEvents, remove, then start again. This restarts the animation
                    // from its beginning on the same border, even when it was already running.
                    RVHelper.DoEvents(Dispatcher, System.Windows.Threading.DispatcherPriority.DataBind);
                    notifyStoryboard.Remove(root);
                    notifyStoryboard.Begin(root, true);
                }
            }
        }

        /// <summary>
        /// This stops notification.
        /// </summary>
        public void StopNotifyStoryboard()
        {
            RVStageDisplaySettings details = DataContext as RVStageDisplaySettings;
            if (details != null && details.IsFlashing)
            {
                Storyboard notifyStoryboard = FindResource("NotifyStoryboard") as Storyboard;

                Border root = RVHelper.FindVisualChild<Border>(this, typeof(Border));
                if (root != null)
                {
                    // Removing the controllable storyboard stops it and drops the animated values
                    // from the border.
                    notifyStoryboard.Remove(root);
                }
            }
        }
    }
}
