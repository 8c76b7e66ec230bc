/*
 * Shows a window that renders the shared stage display view model, as either a live output window
 * or a separate configuration copy in which the user drags and reorders items on a canvas. Two
 * lazily created static instances share one view model singleton and a static display-preferences
 * reference that each construction overwrites. The Show, Close, Toggle and Configure methods are
 * static and place the live instance on the stage screen, or fit it on the primary screen. They
 * also keep the menu command states, the layout view model flags and the EnableStageDisplay
 * preference in step. Both windows cancel their Closing event and only hide, so the same objects
 * are reused for later shows.
 */
using System.Collections.Generic;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools;
using ProPresenter.DO.Tools;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Microsoft.Win32;
using CefSharp;


namespace ProPresenter.UI.Plugin.StageDisplay
{
    /// <summary>
    /// Purpose: This dialog is used to display the currently active slide as well as the next slide, the chord chart and the message
    /// </summary>
    public partial class RVPro6StageDisplay : Window
    {
        /// <summary>
        /// Live output window, created on the first call to GetInstance and kept for the rest of
        /// the run.
        /// </summary>
        private static RVPro6StageDisplay _instance;
        /// <summary>
        /// Configuration copy, created by GetInstanceForConfig with IsInConfigureMode set, so its
        /// converter uses the config dimensions.
        /// </summary>
        private static RVPro6StageDisplay _instanceForConfig;
        /// <summary>
        /// Static, and reassigned from the current session principal every time either instance is
        /// constructed.
        /// </summary>
        private static RVPreferencesDisplay _displayPrefs;
        /// <summary>
        /// WinForms timer with a 4-second interval; each tick stops it, so it fires at most once
        /// per Start and is restarted by mouse movement on the primary screen.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        public static readonly DependencyProperty IsInConfigureModeProperty =
            System.Windows.DependencyProperty.Register("IsInConfigureMode", typeof(bool), typeof(RVPro6StageDisplay), new UIPropertyMetadata(false, new PropertyChangedCallback(IsInConfigureMode_PropertyChanged)));

        public bool IsInConfigureMode
        {
            get { return (bool)GetValue(IsInConfigureModeProperty); }
            set { SetValue(IsInConfigureModeProperty, value); }
        }

        /// <summary>
        /// Switches this window's own measure converter between its normal and config dimension
        /// pairs, which UpdateItemsLayout fills according to the same flag.
        /// </summary>
        private static void IsInConfigureMode_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RVPro6StageDisplay stageDisplay = sender as RVPro6StageDisplay;
            RVMeasureToRatioConverter converter = stageDisplay.Resources["RVMeasureToRatioConverter"] as RVMeasureToRatioConverter;
            converter.UseConfigDimensions = stageDisplay.IsInConfigureMode;
        }

        public static readonly DependencyProperty IsCloseButtonVisibleProperty =
           System.Windows.DependencyProperty.Register("IsCloseButtonVisible", typeof(bool), typeof(RVPro6StageDisplay));

        public bool IsCloseButtonVisible
        {
            get { return (bool)GetValue(IsCloseButtonVisibleProperty); }
            set { SetValue(IsCloseButtonVisibleProperty, value); }
        }

        /// <summary>
        /// Alternates on each press of the settings button, so the menu opens on one press and the
        /// next press only clears the flag; closing the menu also clears it.
        /// </summary>
        bool _avoidSettingsMenu;
        /// <summary>
        /// Mouse position from the previous drag step, relative to this window; each move applies
        /// only the delta since this point.
        /// </summary>
        Point _startPoint;
        /// <summary>
        /// RVResizer picked on left-button down in customize mode, or null when the press did not
        /// land on a movable item.
        /// </summary>
        UIElement _draggedElement;

        private PropertyObserver<RVPreferencesDisplay> _displayPrefsObserver;
        private PropertyObserver<RVPro6StageDisplayViewModel> _stageDisplayVMPrefsObserver;

        #region Constructor

        private RVPro6StageDisplay()
        {
            InitializeComponent();

            Initialize();
        }

        /// <summary>
        /// Binds the view model singleton, subscribes to its Message changes to run the notify
        /// animation, and reorders all managed windows when the top-most output preference changes.
        /// The observers are held in fields so they stay alive as long as the window.
        /// </summary>
        private void Initialize()
        {
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();
            // The PCO menu entry is visible only while the service reports a logged-in user.
            viewModel.IsStageDisplayPCOMenuVisible = BO.RenderingEngine.PCO.RVPCOServiceManager.GetInstance().IsUserLogin;
            DataContext = viewModel;


            _stageDisplayVMPrefsObserver = new PropertyObserver<RVPro6StageDisplayViewModel>(viewModel);
            _stageDisplayVMPrefsObserver.RegisterHandler(stageDisplay => stageDisplay.Message, (stageDisplay) =>
            {
                StageDisplayViewModel_MessagePropertyChanged();
            });

            // Assumes the thread principal is an IRVSession; its preferences supply the display
            // settings that the static methods read.
            var user = Thread.CurrentPrincipal as IRVSession;
            _displayPrefs = user.ProPreferences.Display;


            var blankLogo = System.Windows.Forms.Application.StartupPath + @"\RVLogo_Pro_1024x768_Demo.png";
            File.Exists(blankLogo);

            _timer.Interval = 4000;
            _timer.Tick += Timer_Tick;

            _displayPrefsObserver = new PropertyObserver<RVPreferencesDisplay>(RVPreferencesDisplay.GetInstance());
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.OutputAtTopMostWindowLayer, (displayPrefs) =>
            {
                RVWindow.WindowManager.ReorderWindows();
            });

            MouseEnter += RVStageDisplay_MouseEnter;
            MouseLeave += RVStageDisplay_MouseLeave;
            PreviewMouseLeftButtonUp += RVStageDisplay_MouseLeftButtonUp;
            IsVisibleChanged += RVPro6StageDisplay_IsVisibleChanged;
            LocationChanged += RVPro6StageDisplay_LocationChanged;
        }

        /// <summary>
        /// Moving or hiding the window unchecks the options toggle, so it is never left checked for
        /// a window position that no longer applies.
        /// </summary>
        private void RVPro6StageDisplay_LocationChanged(object sender, EventArgs e)
        {
            if (StageDisplayOptionToggleButton.IsChecked == true)
            {
                StageDisplayOptionToggleButton.IsChecked = false;
            }
        }

        private void RVPro6StageDisplay_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (StageDisplayOptionToggleButton.IsChecked == true)
            {
                StageDisplayOptionToggleButton.IsChecked = false;
            }
        }


        /// <summary>
        /// Flushes pending input first, then opens the button's context menu below the button,
        /// shifted 175 pixels left; the Closed handler is removed before it is added so repeated
        /// presses attach it only once.
        /// </summary>
        private void StageDisplayConfigurationSettingButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Input);

            if (!_avoidSettingsMenu)
            {
                var button = sender as Button;

                button.ContextMenu.Closed -= ShowSettingsButton_ContextMenu_Closed;
                button.ContextMenu.Closed += ShowSettingsButton_ContextMenu_Closed;
                button.ContextMenu.PlacementTarget = button;
                button.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                button.ContextMenu.HorizontalOffset = -175;
                button.ContextMenu.VerticalOffset = 1;
                button.ContextMenu.IsOpen = true;
            }

            // Flipped after every press: a press that opened the menu sets it to true, so the
            // following press skips opening and sets it back to false.
            _avoidSettingsMenu = !_avoidSettingsMenu;
        }

        public void ShowSettingsButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidSettingsMenu = false;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Leaving the window hides the close button and, in configure mode, ends customizing,
        /// which disables dragging in the preview mouse handlers.
        /// </summary>
        private void RVStageDisplay_MouseLeave(object sender, MouseEventArgs e)
        {
            IsCloseButtonVisible = false;

            if (IsInConfigureMode)
            {
                var viewModel = RVPro6StageDisplayViewModel.GetInstance();
                viewModel.IsBeingCustomized = false;
            }
        }

        /// <summary>
        /// Runs on every left-button release, including the end of a drag, so moved item positions
        /// are written to the stage display settings at once.
        /// </summary>
        private void RVStageDisplay_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RVPro6StageDisplayOptions stageDislplayWindow = RVPro6StageDisplayOptions.GetInstance();
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();

            if (viewModel.CurrentLayout != null)
            {
                // update the current document
                stageDislplayWindow.StageDisplayDocument.Current = viewModel.CurrentLayout;
            }

            // update the locations in the settings
            stageDislplayWindow.StageDisplayDocument.SaveStageDisplaySettings();
        }

        /// <summary>
        /// Entering the configure window turns on customizing and hides the close button; entering
        /// the live window shows the close button instead.
        /// </summary>
        private void RVStageDisplay_MouseEnter(object sender, MouseEventArgs e)
        {
            // when the window is in configure mode the user can drag any item on the canvas
            if (IsInConfigureMode)
            {
                var viewModel = RVPro6StageDisplayViewModel.GetInstance();
                viewModel.IsBeingCustomized = true;
                IsCloseButtonVisible = false;
            }

            // when the window is read only the user can close it
            if (!IsInConfigureMode)
            {
                IsCloseButtonVisible = true;
            }
        }

        private void StageDisplay_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();
            if (viewModel != null)
            {
                viewModel.Load();
            }
        }

        /// <summary>
        /// Clears the preview flag on the layout view model before closing, in addition to the
        /// state that CloseStageDisplay resets.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.IsStageDisplayPreviewEnabled = false;

            CloseStageDisplay();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
        }

        /// <summary>
        /// On the primary screen, while not customizing, each movement restarts the 4-second timer
        /// from zero.
        /// </summary>
        private void StageDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();

            GetInstance();

            _displayPrefs.StageDisplayScreen.Refresh();
            if (_displayPrefs.StageDisplayScreen.Primary && !viewModel.IsBeingCustomized)
            {
                _timer.Stop();
                _timer.Start();
            }
        }

        #endregion

        /// <summary>
        /// A null, empty or whitespace message stops the message item's notify animation; any other
        /// text starts it.
        /// </summary>
        private void StageDisplayViewModel_MessagePropertyChanged()
        {
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();
            if (string.IsNullOrWhiteSpace(viewModel.Message))
            {
                MessageStageDisplayItem.StopNotifyStoryboard();
            }
            else
            {
                MessageStageDisplayItem.BeginNotifyStoryboard();
            }
        }

        #region Methods

        /// <summary>
        /// Get a classs reference to the dialog box
        /// </summary>
        public static RVPro6StageDisplay GetInstance()
        {
            // Created once; the display-change and Closing handlers are attached only here, so
            // they are never attached twice.
            if (_instance == null)
            {
                _instance = new RVPro6StageDisplay();
                SystemEvents.DisplaySettingsChanged += _instance.SystemEvents_DisplaySettingsChanged;
                _instance.Closing += _instance.StageDisplay_Closing;
            }

            return _instance;
        }

        /// <summary>
        /// Configure mode is set before the window is shown, so its converter already uses the
        /// config dimensions on the first layout pass.
        /// </summary>
        public static RVPro6StageDisplay GetInstanceForConfig()
        {
            if (_instanceForConfig == null)
            {
                _instanceForConfig = new RVPro6StageDisplay();
                _instanceForConfig.IsInConfigureMode = true;
                SystemEvents.DisplaySettingsChanged += _instanceForConfig.SystemEvents_DisplaySettingsChanged;
                _instanceForConfig.Closing += _instanceForConfig.StageDisplayForConfig_Closing;
            }

            return _instanceForConfig;
        }

        /// <summary>
        /// Uses the Pro6 switch command's state as the current on/off state and flips it, returning
        /// the new state; ShowStageDisplay and CloseStageDisplay update that command state.
        /// </summary>
        public static bool ToggleStageDisplay()
        {
            bool isStageDisplayOn;

            if (RVApplicationCommands.Pro6SwitchStageDisplayWindowCommand.CommandState)
            {
                CloseStageDisplay();
                isStageDisplayOn = false;

                var layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                layoutViewModel.IsStageDisplayEnabled = false;
            }
            else
            {
                ShowStageDisplay();
                isStageDisplayOn = true;

                var layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                layoutViewModel.IsStageDisplayEnabled = true;
            }

            return isStageDisplayOn;
        }

        /// <summary>
        /// A null settings object is ignored; otherwise it becomes the current layout and all stage
        /// display settings are saved straight away.
        /// </summary>
        public static void SetCurrentStageDisplayLayout(RVStageDisplaySettings stageDisplaySettings)
        {
            if (stageDisplaySettings != null)
            {
                var viewModel = RVPro6StageDisplayViewModel.GetInstance();
                viewModel.CurrentLayout = stageDisplaySettings;

                // Save the settings.
                RVStageDisplayDocument.GetInstance().SaveStageDisplaySettings();
            }
        }

        /// <summary>
        /// Places the live window either fitted on the primary screen or filling the stage screen's
        /// bounds, then registers it with the window manager and marks both switch commands and the
        /// preference as on.
        /// </summary>
        public static RVPro6StageDisplay ShowStageDisplay()
        {
            RVPro6StageDisplay stageDisplay = GetInstance();

            // A visible window is already registered, so it is unregistered here and registered
            // again below, which keeps a single registration across repeated shows.
            if (stageDisplay.IsVisible)
            {
                RVWindow.WindowManager.Unregister(stageDisplay);
            }

            // ensure the preferences are up-to-date
            _displayPrefs.StageDisplayScreen.Refresh();

            stageDisplay.Hide();

            // On the primary screen the window is fitted there at the top-left corner and the
            // timer starts; otherwise it covers the stage screen exactly, for example Top 0, Left
            // 1920, 1280 by 720 for a screen at those bounds.
            if (_displayPrefs.StageDisplayScreen.Primary)
            {
                ShowStageDisplayOnPrimary(false);
                stageDisplay.WindowStyle = System.Windows.WindowStyle.None;
                stageDisplay._timer.Start();
            }
            else
            {
                stageDisplay.WindowStyle = WindowStyle.None;
                stageDisplay.Top = _displayPrefs.StageDisplayScreen.Bounds.Top;
                stageDisplay.Left = _displayPrefs.StageDisplayScreen.Bounds.Left;
                stageDisplay.Height = _displayPrefs.StageDisplayScreen.Bounds.Height;
                stageDisplay.Width = _displayPrefs.StageDisplayScreen.Bounds.Width;
                stageDisplay.Show();
            }

            RVWindow.WindowManager.Register(stageDisplay);

            RVApplicationCommands.SwitchStageDisplayWindowCommand.CommandState = true;

            var prefs = RVPreferences.GetInstance();
            prefs.Display.EnableStageDisplay = true;

            // Update the menu command.
            RVApplicationCommands.Pro6SwitchStageDisplayWindowCommand.CommandState = true;

            return stageDisplay;
        }

        /// <summary>
        /// Hides only if the window has loaded, then clears the layout flag, the preference and the
        /// Pro6 command state; the other switch command is cleared in StageDisplay_Closing.
        /// </summary>
        public static void CloseStageDisplay()
        {
            RVPro6StageDisplay stageDisplay = GetInstance();
            if (stageDisplay.IsLoaded)
            {
                stageDisplay.Hide();
            }

            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.IsStageDisplayEnabled = false;

            // Update the preferences.
            RVPreferencesDisplay displayPrefs = RVPreferencesDisplay.GetInstance();
            displayPrefs.EnableStageDisplay = false;

            // Update the menu command.
            RVApplicationCommands.Pro6SwitchStageDisplayWindowCommand.CommandState = false;
        }

        public static void CloseStageDisplayForConfig()
        {
            RVPro6StageDisplay stageDisplay = GetInstanceForConfig();
            if (stageDisplay.IsLoaded)
            {
                stageDisplay.Hide();
            }
        }

        /// <summary>
        /// A live display on the primary screen is closed first, since the configuration copy is
        /// also placed on the primary screen. Each call then toggles the configuration copy between
        /// hidden and shown, and the options toggle follows its visibility.
        /// </summary>
        public static void ConfigureStageDisplay()
        {
            RVPro6StageDisplay stageDisplay = GetInstance();
            if (stageDisplay.IsVisible && _displayPrefs.StageDisplayScreen.Primary)
            {
                CloseStageDisplay();
            }

            RVPro6StageDisplay configureStageDisplay = GetInstanceForConfig();
            if (configureStageDisplay != null)
            {
                if (configureStageDisplay.IsVisible)
                {
                    configureStageDisplay.Hide();
                    configureStageDisplay.StageDisplayOptionToggleButton.IsChecked = false;
                }
                else
                {
                    // Showing the copy turns on customizing and stops its timer.
                    RVPro6StageDisplay stageDisplayOnPrimary = ShowStageDisplayOnPrimary(true);
                    var viewModel = RVPro6StageDisplayViewModel.GetInstance();
                    viewModel.IsBeingCustomized = true;
                    RVWindow.WindowManager.Register(stageDisplayOnPrimary);
                    stageDisplayOnPrimary._timer.Stop();
                    configureStageDisplay.StageDisplayOptionToggleButton.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Picks the first screen flagged primary and fits the stage screen's proportions inside
        /// it. In configure mode the bordered window gets 75 percent of the monitor and is
        /// centered; otherwise it is borderless at (0, 0).
        /// </summary>
        private static RVPro6StageDisplay ShowStageDisplayOnPrimary(bool configureMode)
        {
            VallaVelInfo selectedScreen = null;

            RVPro6StageDisplay stageDisplayOnPrimary = GetInstance();
            if (configureMode)
            {
                stageDisplayOnPrimary = GetInstanceForConfig();
            }
            else
            {
                stageDisplayOnPrimary = GetInstance();
            }

            // Get the primary display info.
            List<VallaVelInfo> listOfScreens = RVBOHelper.GetScreenInfo();

            foreach (var screen in listOfScreens)
            {
                if (screen.Primary)
                {
                    selectedScreen = screen;
                    break;
                }
            }

            Size monitorSize = new Size(selectedScreen.Bounds.Width, selectedScreen.Bounds.Height);
            Size previewSize = new Size(_displayPrefs.StageDisplayScreen.Bounds.Width, _displayPrefs.StageDisplayScreen.Bounds.Height);

            stageDisplayOnPrimary.WindowStyle = WindowStyle.None;
            if (configureMode)
            {
                stageDisplayOnPrimary.WindowStyle = WindowStyle.SingleBorderWindow;

                // For example, a 1920 by 1080 monitor gives a 1440 by 810 bound for the
                // configuration copy.
                monitorSize.Width *= .75;
                monitorSize.Height *= .75;
            }

            // Get the maximum proportional size of the preview rectangle bounded by the primary display size
            System.Drawing.Size stageDisplaySize = RVBOHelper.GetAspectRatioSize(previewSize, monitorSize);

            Point location = new Point();

            // Centers only in configure mode: a fitted 1080 by 810 window on a 1920 by 1080 screen
            // gets X = (1920 - 1080) / 2 = 420 and Y = (1080 - 810) / 2 = 135.
            if (configureMode)
            {
                location.X = (selectedScreen.Bounds.Width - stageDisplaySize.Width) / 2;
                location.Y = (selectedScreen.Bounds.Height - stageDisplaySize.Height) / 2;
            }

            // Hidden before the position and size change and shown afterwards, so the new bounds
            // apply to one fresh show.
            stageDisplayOnPrimary.Hide();

            stageDisplayOnPrimary.Top = location.Y;
            stageDisplayOnPrimary.Left = location.X;
            stageDisplayOnPrimary.Height = stageDisplaySize.Height;
            stageDisplayOnPrimary.Width = stageDisplaySize.Width;
            stageDisplayOnPrimary.Show();


            return stageDisplayOnPrimary;
        }

        #endregion

        #region Screen Events

        /// <summary>
        /// When monitors change, the window is resized to the stage screen at the stored index; an
        /// index outside the current screen list leaves the window untouched.
        /// </summary>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            _displayPrefs.StageDisplayScreen.Refresh();

            RVPreferencesDisplay prefs = RVPreferences.GetInstance().Display;
            int stageDiplayScreenIndex = prefs.StageDisplayScreen.Index;

            var listOfScreens = RVBOHelper.GetScreenInfo();
            if (stageDiplayScreenIndex >= 0 && stageDiplayScreenIndex < listOfScreens.Count)
            {
                int currentSelectedScreenWidth = listOfScreens[stageDiplayScreenIndex].Bounds.Width;
                int currentSelectedScreenHeight = listOfScreens[stageDiplayScreenIndex].Bounds.Height;

                // Only a position beyond the new screen's size is rescaled by the ratio of new to
                // stored bounds, for example Top 900 with a stored height of 1080 and a new height
                // of 768 becomes 900 / 1080 * 768 = 640.
                if (this.Top > currentSelectedScreenHeight || this.Left > currentSelectedScreenWidth)
                {
                    this.Top = this.Top / prefs.StageDisplayScreen.Bounds.Height * currentSelectedScreenHeight;
                    this.Left = this.Left / prefs.StageDisplayScreen.Bounds.Width * currentSelectedScreenWidth;
                }

                this.Width = currentSelectedScreenWidth;
                this.Height = currentSelectedScreenHeight;
            }
        }

        #endregion

        #region RVResize Support

        /// <summary>
        /// Moves the grabbed item by the mouse delta since the last event: Canvas.Left 100 with a
        /// start X of 50 and the mouse at 65 becomes 115, and 65 becomes the new start.
        /// </summary>
        private void StageDisplay_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();

            if (_draggedElement != null && e.LeftButton == MouseButtonState.Pressed && viewModel.IsBeingCustomized)
            {
                double left = (double)_draggedElement.GetValue(Canvas.LeftProperty);
                double top = (double)_draggedElement.GetValue(Canvas.TopProperty);

                var positionPoint = e.GetPosition(this);
                _draggedElement.SetValue(Canvas.LeftProperty, left + positionPoint.X - _startPoint.X);
                _draggedElement.SetValue(Canvas.TopProperty, top + positionPoint.Y - _startPoint.Y);
                _startPoint = positionPoint;
            }
        }

        /// <summary>
        /// Outside customizing, presses pass through untouched. Otherwise any press inside an item
        /// raises that item, but only a press outside its resize grip starts a drag, so the grip
        /// can resize it instead.
        /// </summary>
        private void StageDisplay_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();

            if (!viewModel.IsBeingCustomized)
            {
                return;
            }

            // Cleared first so that a press outside any item, or on a grip, leaves nothing to
            // drag.
            _draggedElement = null;

            // Find parent resizer
            var foundResizer = RVHelper.FindVisualParent<RVResizer>(e.OriginalSource as UIElement);
            if (foundResizer != null)
            {
                BringToFront(foundResizer);
            }

            // Skip resize grips
            var foundGrip = RVHelper.FindVisualParent<ResizeGrip>(e.OriginalSource as UIElement);
            if (foundGrip != null)
            {
                return;
            }

            if (foundResizer != null)
            {
                _draggedElement = foundResizer;
                _startPoint = e.GetPosition(this);
            }
        }

        #endregion

        #region Size Changed

        private void StageDisplay_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdateItemsLayout(ActualWidth, ActualHeight);
        }

        /// <summary>
        /// Writes the size into the converter's config pair or its normal pair, according to the
        /// window's mode, then refreshes the current layout's details so bound items pick up the
        /// new ratio.
        /// </summary>
        public void UpdateItemsLayout(double width, double height)
        {
            RVMeasureToRatioConverter converter = this.Resources["RVMeasureToRatioConverter"] as RVMeasureToRatioConverter;

            if (IsInConfigureMode)
            {
                converter.ConfigWidth = width;
                converter.ConfigHeight = height;
            }
            else
            {
                converter.Width = width;
                converter.Height = height;
            }

            var viewModel = RVPro6StageDisplayViewModel.GetInstance();
            var stageDisplaySettings = viewModel.CurrentLayout;
            if (stageDisplaySettings != null)
            {
                stageDisplaySettings.RefreshDetails();
            }
        }

        private void ConfigureMenuItem_Click(object sender, RoutedEventArgs e)
        {
            ConfigureStageDisplay();
        }

        #endregion

        /// <summary>
        /// Closing the live window is cancelled and turned into a hide, and both the switch command
        /// state and the preference are set to off.
        /// </summary>
        private void StageDisplay_Closing(object sender, CancelEventArgs e)
        {
            RVApplicationCommands.SwitchStageDisplayWindowCommand.CommandState = false;

            var prefs = RVPreferences.GetInstance();
            prefs.Display.EnableStageDisplay = false;

            _timer.Stop();
            // The timer is disposed here, while the window object itself is kept and reused.
            _timer.Dispose();

            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Same as the live handler, but it only unchecks the options toggle and leaves the command
        /// and preference state alone.
        /// </summary>
        private void StageDisplayForConfig_Closing(object sender, CancelEventArgs e)
        {
            StageDisplayOptionToggleButton.IsChecked = false;

            _timer.Stop();
            _timer.Dispose();

            this.Hide();
            e.Cancel = true;
        }

        #region RoutedEvent Handlers

        /// <summary>
        /// Handles the execution of the switch stage display window command.
        /// </summary>
        /// <param name="sender">The launching control.</param>
        /// <param name="e">The event arguments.</param>
        private void SwitchStageDisplayWindowCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CloseStageDisplay();
        }

        private void OpenPreferencesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVPreferencesDialog.ShowPreferencesDialog();
        }

        /// <summary>
        /// Handle the visibility change request
        /// We always BringToFront no matter what the sender is 
        /// even if its not on the canvas - assumption is that it is still
        /// positioned on the screen - otherwise what would the user be changing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VisibilityChangedCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Only an element that has become visible is raised; nothing is reordered while the
            // view model reports the current layout changing.
            UIElement visibilityChangedElement = e.OriginalSource as UIElement;
            var viewModel = RVPro6StageDisplayViewModel.GetInstance();

            if (visibilityChangedElement != null && visibilityChangedElement.IsVisible)
            {
                if (!viewModel.CurrentLayoutChanging)
                {
                    BringToFront(visibilityChangedElement);
                }
            }
        }

        /// <summary>
        /// For example, with children [A, B, C], raising A gives [B, A, C] and then [B, C, A]. An
        /// InvalidOperationException is swallowed, leaving the order as far as it got.
        /// </summary>
        private void BringToFront(UIElement displayItem)
        {
            try
            {
                // Each pass swaps the item with its next sibling, so the loop ends with the item
                // last, which is topmost in the canvas. If the item is not a child, IndexOf is -1
                // and nothing is moved.
                if (ParentCanvas.Children.IndexOf(displayItem) < 0)
                {
                    return;
                }

                while (ParentCanvas.Children.IndexOf(displayItem) < ParentCanvas.Children.Count - 1)
                {
                    // move a successor element to top

                    int displayItemIndex = ParentCanvas.Children.IndexOf(displayItem);
                    var successor = ParentCanvas.Children[displayItemIndex + 1];

                    ParentCanvas.Children.Remove(successor);
                    ParentCanvas.Children.Insert(displayItemIndex, successor);
                }
            }
            catch (InvalidOperationException) { }
        }

        #endregion
    }
}
