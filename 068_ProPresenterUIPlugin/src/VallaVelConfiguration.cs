using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for VallaVelConfiguration.xaml
    /// </summary>
    public partial class VallaVelConfiguration : UserControl, IDragSourceAdvisor, IDropTargetAdvisor
    {
        #region Static Members

        /// <summary>
        /// A Dependency Property which binds to the 
        /// <see cref="ResizeFactor"/>, the unit factor for screen size resizing.
        /// </summary>
        public static readonly DependencyProperty ResizeFactorProperty =
            DependencyProperty.Register("ResizeFactor",
            typeof(double),
            typeof(VallaVelConfiguration),
            new UIPropertyMetadata(1.0));
        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the unit factor for screen size resizeing.
        /// </summary>
        /// <value>The unit factor for screen size resizeing.</value>
        public double ResizeFactor
        {
            get { return (double)GetValue(ResizeFactorProperty); }
            set { SetValue(ResizeFactorProperty, value); }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// The display preferences
        /// </summary>
        private RVPreferencesDisplay _displayPrefs;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaVelConfiguration"/> class.
        /// </summary>
        public VallaVelConfiguration()
        {
            InitializeComponent();
            // The display preferences object is fetched once and updated directly on every drop.
            _displayPrefs = RVPreferences.GetInstance().Display;
            // One behaviour object serves as both drag source and drop target. This control
            // supplies the dragged data and handles the drop.
            VallaVelItemDragDropBehaviour advisor = new VallaVelItemDragDropBehaviour();
            DragDropManager.SetDragSourceBehaviour(ScreensItemsControl, advisor);
            DragDropManager.SetDropTargetBehavior(ScreensItemsControl, advisor);
            DragDropManager.SetDragSourceAdvisor(ScreensItemsControl, this);
            DragDropManager.SetDropTargetAdvisor(ScreensItemsControl, this);

           // Screens are loaded on Loaded, because ActualWidth and ActualHeight are still 0 in the
           // constructor.
           this.Loaded += new RoutedEventHandler(VallaVelConfiguration_Loaded);

        }

        #endregion

        #region Public Methods

        #region Private Methods
        /// <summary>
        /// Handles the Loaded event of the VallaVelConfiguration control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void VallaVelConfiguration_Loaded(object sender, RoutedEventArgs e)
        {
            LoadScreens();
        }
        /// <summary>
        /// Handles the SizeChanged event of the VallaVelConfiguration control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs"/> instance containing the event data.</param>
        private void VallaVelConfiguration_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }


        /// <summary>
        /// Loads the screens.
        /// </summary>
        private void LoadScreens()
        {
            // The preview scale has to fit all screens side by side across the width, and the
            // tallest screen into 70% of the height. Example: two 1920x1080 screens in an 800x400
            // control give factorX = 800/3840 ≈ 0.208 and factorY = 280/1080 ≈ 0.259, so
            // ResizeFactor is 0.208. With no screens, both totals are 0 and double division gives
            // Infinity or NaN rather than throwing.
            List<VallaVelInfo> screens = RVBOHelper.GetScreenInfo();
            double maxHeight = 0;
            double totalWidth = 0;
            foreach (VallaVelInfo screen in screens)
            {
                maxHeight = Math.Max(maxHeight, screen.Bounds.Height);
                totalWidth += screen.Bounds.Width;
            }
            double factorX = ActualWidth / totalWidth;
            double factorY = (ActualHeight - ActualHeight*0.3) / maxHeight;
            ResizeFactor = Math.Min(factorX, factorY);
            ScreensItemsControl.ItemsSource = screens;
        }
        #endregion

        #region Protected Methods
        #endregion
        #endregion

        #region IDragSourceAdvisor Members

        /// <summary>
        /// Callback called at the end of a drag and droip operation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="finalEffects"></param>
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
        }

        /// <summary>
        /// GetDraggedData is called to gain the data from the sender's source object.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject data = null;
            // Hit-tests under the pointer and walks up to the VallaVelItem. The data is keyed by
            // the usage type's name, the same format IsValidDataObject and OnDropCompleted look
            // for. Returns null when nothing is hit.
            HitTestResult res = VisualTreeHelper.HitTest(ScreensItemsControl, e.GetPosition(ScreensItemsControl));
            if (res != null)
            {
                var screenItem = RVHelper.FindVisualParent<VallaVelItem>(res.VisualHit);
                if (screenItem != null)
                    data = new RVDataObject(screenItem.ScreenUse.GetType().ToString(), screenItem.ScreenUse);
            }
            return data;
        }
        #endregion

        #region IDragSourceAdvisor Members

        /// <summary>
        /// Gets the supported drag'n'drop effects for the drag source. Called when a drag action has been started.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return DragDropEffects.Move;
        }

        /// <summary>
        /// StartDrag() is called to activate the drag source. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        /// <param name="allowedEffects"></param>
        public void StartDrag(FrameworkElement sender, System.Windows.DataObject data, DragDropEffects allowedEffects)
        {
        }

        #endregion

        #region IDropTargetAdvisor Members

        /// <summary>
        /// Called during a drag action to find out if a drop is possible.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DragDropEffects GetEffects(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            return DragDropEffects.Move;
        }

        /// <summary>
        /// Called during a drag action to determine if the drop has at least one acceptable format.
        /// Once one format is valid, whole object is valid. We don't care if data in other format can be dropped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool IsValidDataObject(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            // Only data carrying the VallaVelUsageType format can be dropped.
            if (obj.GetDataPresent(typeof(VallaVelUsageType).ToString()))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Called when the drop has completed successfullly ( mouse left button up event has been fired )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            //Find the drop target.
            VallaVelItem target = null;
            HitTestResult res = VisualTreeHelper.HitTest(ScreensItemsControl, e.GetPosition(ScreensItemsControl));
            if (res != null)
            {
                target = RVHelper.FindVisualParent<VallaVelItem>(res.VisualHit);
            }

            if (target!=null && e.Data.GetDataPresent(typeof(VallaVelUsageType).ToString()))
            {
                Object usageData = e.Data.GetData(typeof(VallaVelUsageType).ToString());
                VallaVelUsageType usage = (VallaVelUsageType)usageData;
                // A screen with both roles is dragged as Output alone, so a drop moves only the
                // output role.
                if (usage == VallaVelUsageType.StageDisplayAndOutput)
                {
                    usage = VallaVelUsageType.Output;
                }
                AssignScreenUsage(target, usage);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Treats usages as bit flags and swaps roles. The first other screen holding newUsage
        /// loses it and takes the target's old usage, and the target then holds only newUsage.
        /// Example: A is Output and B is StageDisplay. Dropping Output on B gives A = Output ^
        /// Output | StageDisplay = StageDisplay and B = Output.
        /// </summary>
        private void AssignScreenUsage(VallaVelItem screenItem, VallaVelUsageType newUsage)
        {
            //If nothing changed.
            if ((screenItem.ScreenUse & newUsage) == newUsage)
                return;

            VallaVelItem orignialItem = null;
            VallaVelUsageType orignalUsage = screenItem.ScreenUse;

            //Find item with the same usage
            foreach (var item in ScreensItemsControl.Items)
            {
                VallaVelItem vallaVelItem = null;
                // Gets the generated container for the item. The item template places one
                // VallaVelItem inside it.
                ContentPresenter presenter = ScreensItemsControl.ItemContainerGenerator.ContainerFromItem(item) as ContentPresenter;
                vallaVelItem = RVHelper.FindVisualChild<VallaVelItem>(presenter, typeof(VallaVelItem));
                if ((vallaVelItem.ScreenUse & newUsage) == newUsage)
                {
                    orignialItem = vallaVelItem;
                    break;
                }
            }

            if (orignialItem != null)
            {
                orignialItem.ScreenUse ^= newUsage;
                orignialItem.ScreenUse |= orignalUsage;
                UpdatePrefs(orignialItem.ScreenUse, orignialItem.ScreenInfo);
            }

            screenItem.ScreenUse = newUsage;
            UpdatePrefs(screenItem.ScreenUse, screenItem.ScreenInfo);

        }

        /// <summary>
        /// Writes the screen into the preference slot of each role it holds. A usage with no role
        /// leaves the preferences unchanged.
        /// </summary>
        private void UpdatePrefs(VallaVelUsageType screenUsage, VallaVelInfo screenInfo)
        {
            switch (screenUsage)
            {
                case VallaVelUsageType.Output:
                    _displayPrefs.SelectedScreen = screenInfo;
                    break;
                case VallaVelUsageType.StageDisplay:
                    _displayPrefs.StageDisplayScreen = screenInfo;
                    break;
                case VallaVelUsageType.StageDisplayAndOutput:
                    _displayPrefs.SelectedScreen = screenInfo;
                    _displayPrefs.StageDisplayScreen = screenInfo;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
