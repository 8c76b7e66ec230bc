/*
 * Lets the user edit the four corner points of each output screen on a working copy of the display
 * preferences, and writes them back to the live preferences only when OK is pressed. The
 * constructor copies the display preferences, binds the copy as the DataContext, and picks a
 * pinning mode from the multi-screen preferences. The mode sets the control's width and decides
 * which layout Reset rebuilds. Reset recomputes default corners from the copy's screen width and
 * height, splitting that width evenly into one, two or three side-by-side screens. OK copies the
 * single, dual and triple pin sets into the live preferences, notifies listeners, and raises
 * OkCommand so a host can close.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor;
using System;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin.Preferences
{
    /// <summary>
    /// Interaction logic for RVConfigureCornerPinsControl.xaml
    /// </summary>
    public partial class RVConfigureCornerPinsControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Layout the pins are edited for; it selects the control's width and the Reset branch.
        /// </summary>
        internal enum RVCornerPinningMode
        {
            SingleScreen,
            DualScreen,
            TripleScreen

        }

        /// <summary>
        /// Executed by this control once the OK click has copied the pins back, so the hosting
        /// window can react, for example by closing.
        /// </summary>
        public static RoutedCommand OkCommand = new RoutedCommand("OK", typeof(RVConfigureCornerPinsControl));
        public static RoutedCommand ResetCommand = new RoutedCommand("Reset", typeof(RVConfigureCornerPinsControl));

        /// <summary>
        /// Defaults to SingleScreen; the constructor sets it from the multi-screen preferences
        /// straight after InitializeComponent.
        /// </summary>
        public static readonly DependencyProperty CornerPinningModeProperty =
           DependencyProperty.Register("CornerPinningMode", typeof(RVCornerPinningMode), typeof(RVConfigureCornerPinsControl),
                                        new UIPropertyMetadata(RVCornerPinningMode.SingleScreen));
        internal RVCornerPinningMode CornerPinningMode
        {
            get
            {
                return (RVCornerPinningMode)GetValue(CornerPinningModeProperty);

            }
            set
            {
                SetValue(CornerPinningModeProperty, value);
            }
        }

        /// <summary>
        /// Working copy that all bindings and Reset edit, so Cancel or closing leaves
        /// RVPreferences.GetInstance().Display untouched until OK copies the corners across.
        /// </summary>
        RVPreferencesDisplay _clonedDisplayPrefs;

        public RVConfigureCornerPinsControl()
        {
            InitializeComponent();

            _clonedDisplayPrefs = ProPresenter.Common.Serializer.RVSerializer<RVPreferencesDisplay>.CloneProObject(RVPreferences.GetInstance().Display);


            // Bound after the copy exists so the XAML bindings resolve against the working copy
            // and not the live preferences.
            DataContext = _clonedDisplayPrefs;

            RVPreferencesMultiScreen multiScrrenPrefs = RVPreferences.GetInstance().MultiScreen;

            // Any enabled layout other than DualHead2Go is treated as three screens.
            if (multiScrrenPrefs.IsMultiScreenEnabled)
            {
                if (multiScrrenPrefs.SelectedMultiScreenLayout == RVMultiScreenLayout.DualHead2Go)
                {
                    CornerPinningMode = RVCornerPinningMode.DualScreen;
                }
                else
                {
                    CornerPinningMode = RVCornerPinningMode.TripleScreen;
                }
            }
            else
            {
                CornerPinningMode = RVCornerPinningMode.SingleScreen;
            }

            // Must run after CornerPinningMode is set, because the width is read from the mode.
            ChangeWidth();
        }


        #region EVENTS

        /// <summary>
        /// Moves focus forward from the control itself, so keyboard focus lands on the first
        /// focusable element in tab order when it opens.
        /// </summary>
        private void RVConfigureCornerPinsControl_Loaded(object sender, RoutedEventArgs e)
        {
            MoveFocus(new System.Windows.Input.TraversalRequest(FocusNavigationDirection.Next));
        }

        #endregion EVENTS

        #region PRIVATE METHODS

        /// <summary>
        /// Single screen gets 350 units; dual and triple both get 450.
        /// </summary>
        private void ChangeWidth()
        {
            if (CornerPinningMode == RVCornerPinningMode.SingleScreen)
                Width = 350;

            else
                Width = 450;

        }

        /// <summary>
        /// All six pin sets are copied, not just the current mode's, so edits or resets made for
        /// any layout carry over. NotifyPinsChanged runs after every copy so listeners see a
        /// complete set, and OkCommand is raised last.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            RVPreferencesDisplay originalDisplayPrefs = RVPreferences.GetInstance().Display;

            CopyValues(originalDisplayPrefs.SingleScreenCornerPins.SingleScreen, _clonedDisplayPrefs.SingleScreenCornerPins.SingleScreen);

            CopyValues(originalDisplayPrefs.DualScreenCornerPins.LeftScreen,   _clonedDisplayPrefs.DualScreenCornerPins.LeftScreen);
            CopyValues(originalDisplayPrefs.DualScreenCornerPins.RightScreen,  _clonedDisplayPrefs.DualScreenCornerPins.RightScreen);
            
            CopyValues(originalDisplayPrefs.TripleScreenCornerPins.LeftScreen,  _clonedDisplayPrefs.TripleScreenCornerPins.LeftScreen);
            CopyValues(originalDisplayPrefs.TripleScreenCornerPins.CenterScreen,  _clonedDisplayPrefs.TripleScreenCornerPins.CenterScreen);
            CopyValues(originalDisplayPrefs.TripleScreenCornerPins.RightScreen,  _clonedDisplayPrefs.TripleScreenCornerPins.RightScreen);

            originalDisplayPrefs.NotifyPinsChanged();

            OkCommand.Execute(null, this);
        }

        /// <summary>
        /// Assigns each corner of the second argument to the same corner of the first, so
        /// btnOK_Click passes the live pins first and the edited copy second.
        /// </summary>
        private void CopyValues(RVCornerPins srcCornerPins, RVCornerPins destCornerPins)
        {
            srcCornerPins.TopLeft = destCornerPins.TopLeft;
            srcCornerPins.TopRight = destCornerPins.TopRight;
            srcCornerPins.BottomLeft = destCornerPins.BottomLeft;
            srcCornerPins.BottomRight = destCornerPins.BottomRight;
        }       

        #endregion PRIVATE METHODS

        #region RESET HANDLER

        /// <summary>
        /// Only the layout of the current mode is reset; the other layouts keep their edited
        /// values. A mode outside the three cases does nothing.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            switch (CornerPinningMode)
            {
                case RVCornerPinningMode.SingleScreen:
                    bntReset_SingleScreen();
                    break;

                case RVCornerPinningMode.DualScreen:
                    bntReset_DualScreen();
                    break;

                case RVCornerPinningMode.TripleScreen:
                    bntReset_TripleScreen();
                    break;
            }
        }

        /// <summary>
        /// Sets the corners to the full screen rectangle: (0,0), (W,0), (0,H), (W,H) from the
        /// copy's ScreenWidth and ScreenHeight.
        /// </summary>
        private void bntReset_SingleScreen()
        {
            RVPoint<int> tl = new RVPoint<int>(), tr = new RVPoint<int>(), bl = new RVPoint<int>(), br = new RVPoint<int>();

            tl.X = 0;
            tl.Y = 0;

            tr.X = _clonedDisplayPrefs.ScreenWidth;
            tr.Y = 0;

            bl.X = 0;
            bl.Y = _clonedDisplayPrefs.ScreenHeight;

            br.X = _clonedDisplayPrefs.ScreenWidth;
            br.Y = _clonedDisplayPrefs.ScreenHeight;

            _clonedDisplayPrefs.SingleScreenCornerPins.SingleScreen.TopLeft = tl;
            _clonedDisplayPrefs.SingleScreenCornerPins.SingleScreen.TopRight = tr;
            _clonedDisplayPrefs.SingleScreenCornerPins.SingleScreen.BottomLeft = bl;
            _clonedDisplayPrefs.SingleScreenCornerPins.SingleScreen.BottomRight = br;
        }

        /// <summary>
        /// Splits the screen at half its width. Math.Round uses banker's rounding, so for 1920 the
        /// split is 960, and for 1025 (512.5) it is 512. Both halves use the same rounded value, so
        /// they meet without a gap or overlap.
        /// </summary>
        private void bntReset_DualScreen()
        {
            RVPoint<int> tlLaeftScreen = new RVPoint<int>(), 
                         trLaeftScreen = new RVPoint<int>(), 
                         blLaeftScreen = new RVPoint<int>(), 
                         brLaeftScreen = new RVPoint<int>();

            RVPoint<int> tlRightScreen = new RVPoint<int>(),
                         trRightScreen = new RVPoint<int>(),
                         blRightScreen = new RVPoint<int>(), 
                         brRightScreen = new RVPoint<int>();

            double temp = 0;

            //LEFT_SCREEN
            tlLaeftScreen.X = 0;
            tlLaeftScreen.Y = 0;

            // Shared by the left screen's right edge and the right screen's left edge.
            temp = Math.Round(0.5 * _clonedDisplayPrefs.ScreenWidth);

            trLaeftScreen.X = (int)temp;
            trLaeftScreen.Y = 0;

            blLaeftScreen.X = 0;
            blLaeftScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            brLaeftScreen.X = (int)temp;
            brLaeftScreen.Y = _clonedDisplayPrefs.ScreenHeight;


            _clonedDisplayPrefs.DualScreenCornerPins.LeftScreen.TopLeft = tlLaeftScreen;
            _clonedDisplayPrefs.DualScreenCornerPins.LeftScreen.TopRight = trLaeftScreen;
            _clonedDisplayPrefs.DualScreenCornerPins.LeftScreen.BottomLeft = blLaeftScreen;
            _clonedDisplayPrefs.DualScreenCornerPins.LeftScreen.BottomRight = brLaeftScreen;


            //RIGHT_SCREEN.

            temp = Math.Round(0.5 * _clonedDisplayPrefs.ScreenWidth);

            tlRightScreen.X = (int)temp;
            tlRightScreen.Y = 0;

            trRightScreen.X = _clonedDisplayPrefs.ScreenWidth;
            trRightScreen.Y = 0;

            temp = Math.Round(0.5 * _clonedDisplayPrefs.ScreenWidth);

            blRightScreen.X = (int)temp;
            blRightScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            brRightScreen.X = _clonedDisplayPrefs.ScreenWidth;
            brRightScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            _clonedDisplayPrefs.DualScreenCornerPins.RightScreen.TopLeft = tlRightScreen;
            _clonedDisplayPrefs.DualScreenCornerPins.RightScreen.TopRight = trRightScreen;
            _clonedDisplayPrefs.DualScreenCornerPins.RightScreen.BottomLeft = blRightScreen;
            _clonedDisplayPrefs.DualScreenCornerPins.RightScreen.BottomRight = brRightScreen;
        }

        /// <summary>
        /// Splits the screen into thirds using 0.33333 and 0.66666. For a width of 1920, 639.9936
        /// rounds to 640 and 1279.9872 to 1280, giving strips 0–640, 640–1280 and 1280–1920.
        /// </summary>
        private void bntReset_TripleScreen()
        {
            RVPoint<int> tlLaeftScreen = new RVPoint<int>(),
                         trLaeftScreen = new RVPoint<int>(),
                         blLaeftScreen = new RVPoint<int>(),
                         brLaeftScreen = new RVPoint<int>();

            RVPoint<int> tlCenterScreen = new RVPoint<int>(),
                         trCenterScreen = new RVPoint<int>(),
                         blCenterScreen = new RVPoint<int>(),
                         brCenterScreen = new RVPoint<int>();

            RVPoint<int> tlRightScreen = new RVPoint<int>(),
                         trRighttScreen = new RVPoint<int>(),
                         blRightScreen = new RVPoint<int>(),
                         brRightScreen = new RVPoint<int>();

            double temp = 0;

            //LEFT_SCREEN.
            tlLaeftScreen.X = 0;
            tlLaeftScreen.Y = 0;

            // The same rounded factor is recomputed wherever an inner edge is needed, so
            // neighbouring screens share exactly the same X.
            temp = Math.Round(0.33333 * _clonedDisplayPrefs.ScreenWidth);

            trLaeftScreen.X = (int)temp;
            trLaeftScreen.Y = 0;

            blLaeftScreen.X = 0;
            blLaeftScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            brLaeftScreen.X = (int)temp;
            brLaeftScreen.Y = _clonedDisplayPrefs.ScreenHeight;


            _clonedDisplayPrefs.TripleScreenCornerPins.LeftScreen.TopLeft = tlLaeftScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.LeftScreen.TopRight = trLaeftScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.LeftScreen.BottomLeft = blLaeftScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.LeftScreen.BottomRight = brLaeftScreen;

            //CENTER_SCREEN.

            temp = Math.Round(0.33333 * _clonedDisplayPrefs.ScreenWidth);

            tlCenterScreen.X = (int)temp;
            tlCenterScreen.Y = 0;


            temp = Math.Round(0.66666 * _clonedDisplayPrefs.ScreenWidth);

            trCenterScreen.X = (int)temp;
            trCenterScreen.Y = 0;


            temp = Math.Round(0.33333 * _clonedDisplayPrefs.ScreenWidth);

            blCenterScreen.X = (int)temp;
            blCenterScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            temp = Math.Round(0.66666 * _clonedDisplayPrefs.ScreenWidth);

            brCenterScreen.X = (int)temp;
            brCenterScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            _clonedDisplayPrefs.TripleScreenCornerPins.CenterScreen.TopLeft = tlCenterScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.CenterScreen.TopRight = trCenterScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.CenterScreen.BottomLeft = blCenterScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.CenterScreen.BottomRight = brCenterScreen;


            //RIGHT_SCREEN.

            temp = Math.Round(0.66666 * _clonedDisplayPrefs.ScreenWidth);

            tlRightScreen.X = (int)temp;
            tlRightScreen.Y = 0;

            trRighttScreen.X = _clonedDisplayPrefs.ScreenWidth;
            trRighttScreen.Y = 0;

            temp = Math.Round(0.66666 * _clonedDisplayPrefs.ScreenWidth);

            blRightScreen.X = (int)temp;
            blRightScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            brRightScreen.X = _clonedDisplayPrefs.ScreenWidth;
            brRightScreen.Y = _clonedDisplayPrefs.ScreenHeight;

            _clonedDisplayPrefs.TripleScreenCornerPins.RightScreen.TopLeft = tlRightScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.RightScreen.TopRight = trRighttScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.RightScreen.BottomLeft = blRightScreen;
            _clonedDisplayPrefs.TripleScreenCornerPins.RightScreen.BottomRight = brRightScreen;
        }
        #endregion
    }
}
