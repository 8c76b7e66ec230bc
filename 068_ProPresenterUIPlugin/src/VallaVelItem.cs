using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;


namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for VallaVelItem.xaml
    /// </summary>
    public partial class VallaVelItem : UserControl
    {
        #region Static Members
        /// <summary>
        /// A Dependency Property which binds to the <see cref="ScreenUse"/>, the screen usage of the screen item.
        /// </summary>
        public static readonly DependencyProperty ScreenUseProperty =
            DependencyProperty.Register("ScreenUse", typeof(VallaVelUsageType), typeof(VallaVelItem));
        /// <summary>
        /// A Dependency Property which binds to the <see cref="ResizeFactor"/>, the unit factor for screen size resizing.
        /// </summary>
        public static readonly DependencyProperty ResizeFactorProperty =
            DependencyProperty.Register("ResizeFactor",
            typeof(double),
            typeof(VallaVelItem),
            new UIPropertyMetadata(1.0));
        #endregion
        #region Public Members
        /// <summary>
        /// Gets or sets the screenuse value of the screen item.
        /// </summary>
        /// <value>The screenuse value of the screen.</value>
        public VallaVelUsageType ScreenUse
        {
            get { return (VallaVelUsageType)GetValue(ScreenUseProperty); }
            set { SetValue(ScreenUseProperty, value); }
        }
        /// <summary>
        /// Gets or sets the unit factor for screen size resizing.
        /// </summary>
        /// <value>The unit factor for screen size resizeing.</value>
        public double ResizeFactor
        {
            get { return (double)GetValue(ResizeFactorProperty); }
            set { SetValue(ResizeFactorProperty, value); }
        }


        /// <summary>
        /// Exposes the inner border named WindowBorder to callers outside the control.
        /// </summary>
        public UIElement ScreenLabelElement
        { 
            get 
            { 
                return WindowBorder; 
            } 
        }
        /// <summary>
        /// This is the DataContext, which is the VallaVelInfo item supplied by the ItemsControl. It
        /// is null when the DataContext is anything else.
        /// </summary>
        public VallaVelInfo ScreenInfo
        {
            get { return this.DataContext as VallaVelInfo; }
        }
        #endregion
        #region Constructors

        public VallaVelItem()
        {
            InitializeComponent();
            
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Rebuilds the roles from the saved preferences by matching screen Index. The roles are
        /// ORed together, so one screen can show both flags. Both checks sit inside the
        /// StageDisplayScreen null test, so the Output flag is set only when a stage display screen
        /// is configured.
        /// </summary>
        private void ScreenItem_Loaded(object sender, RoutedEventArgs e)
        {
            var displayPrefs = RVPreferences.GetInstance().Display;
            if (displayPrefs.StageDisplayScreen != null)
            {
                if (ScreenInfo != null && displayPrefs.StageDisplayScreen.Index == ScreenInfo.Index)
                {
                    ScreenUse |= VallaVelUsageType.StageDisplay;
                }
                if (ScreenInfo != null && displayPrefs.SelectedScreen.Index == ScreenInfo.Index)
                {
                    ScreenUse |= VallaVelUsageType.Output;
                }
            }
        }
        #endregion
    }
}
