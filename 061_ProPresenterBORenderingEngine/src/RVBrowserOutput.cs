/*
 * Shows a borderless, top-most WinForms window on a chosen screen and hosts a browser rendering
 * control in it, sized and placed from the display preferences. GetInstance hands out one shared
 * form at a time, and Initialize wires up the preference, mouse, key and resize handlers.
 * ShowOnScreen moves the form onto the target screen. On the primary screen it also creates a
 * CloseOutput overlay owned by this window, which a 4-second idle timer fades out until the mouse
 * moves again. Setting BrowserVisibility to Visible creates the web control and any other value
 * disposes it; GetDisplayControlSize and GetDisplayControlLocation lay it out again whenever the
 * form resizes. Key input is filtered per key by repeat flags, set on KeyDown and cleared on
 * KeyUp, and then forwarded through the KeyPressed and MoveToNextMediaItem delegates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using Integration = System.Windows.Interop.WindowInteropHelper;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Renderer;

namespace ProPresenter.BO.RenderingEngine
{
    public class RVBrowserOutput : Form
    {
        #region API
        /// <summary>
        /// Win32 SetWindowLong, used in ShowOnScreen to make this form the owner window of the
        /// CloseOutput overlay.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        #endregion

        #region Constants
        /// <summary>
        /// Win32 index that makes SetWindowLong change a window's owner rather than a style or
        /// procedure.
        /// </summary>
        private const int GWL_HWNDPARENT = -8;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Raised with this form every time the web control paints.
        /// </summary>
        public event Action<RVBrowserOutput> Refreshed;
        /// <summary>
        /// Declared here, this event hides Control.MouseMove, so every subscription made through
        /// this class attaches to it, including the one in Initialize. It is raised only by
        /// _renderingControl_MouseMove, when the web control reports movement.
        /// </summary>
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseDown;
        #endregion

        #region Public Fields
        /// <summary>
        /// Receives Left or Right for arrow keys and mouse clicks. It also receives every key that
        /// reaches ProcessKey, after that method's own handling.
        /// </summary>
        public Action<Keys> KeyPressed;
        #endregion

        #region Private Fields
        /// <summary>
        /// Backing store for GetInstance. FormClosing and Disposed clear it, so the next
        /// GetInstance call builds a fresh form.
        /// </summary>
        private static RVBrowserOutput _instance = null;
        /// <summary>
        /// Idle timer for the primary screen. Mouse movement restarts it, and its tick hides the
        /// cursor and fades the close overlay.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Overlay created only when the form is shown on the primary screen. Its events are routed
        /// into HandleOutputEvent.
        /// </summary>
        private CloseOutput closeForm;

        private RVPreferencesDisplay _displayPrefs;
        private VallaVelInfo _targetScreen;

        /// <summary>
        /// Repeat flags: each is set by the first KeyDown of its key or Ctrl combination and
        /// cleared by the matching KeyUp, so auto-repeated KeyDown events while the key is held
        /// trigger nothing more.
        /// </summary>
        private bool _isCtrlWithLeftKeyRepeat;
        private bool _isCtrlWithRightKeyRepeat;
        private bool _isCtrlWithSpaceKeyRepeat;
        private bool _isSpaceKeyRepeat;
        private bool _isLeftKeyRepeat;
        private bool _isRightKeyRepeat;

        private bool _IsOutputOn;
        /// <summary>
        /// Static, because Cursor.Show and Cursor.Hide act on a process-wide display counter. The
        /// flag keeps the calls paired, so at most one hide is ever outstanding.
        /// </summary>
        private static bool _isCursorShowing;

        /// <summary>
        /// Indicates whether to use the display output properties. If false,
        /// the output will fill the entire screen, regardless of what the
        /// output setting properties say.
        /// The default value is true.
        /// Note that this value will always be ignored for preview RVMediaOutput objects.
        /// </summary>
        private bool _usePreferences = true;

        private int _parentScreen;

        private Panel _renderingControl;
        /// <summary>
        /// Last size assigned through RenderingSize; each change is pushed to SetSize.
        /// </summary>
        private System.Drawing.SizeF _deviceSize;
        private bool _isValid = true;
        /// <summary>
        /// Cached visibility. While a web control exists, the getter refreshes this value from that
        /// control.
        /// </summary>
        private System.Windows.Visibility _browserVisibility = Visibility.Collapsed;
        private RVRenderingControl _webControl;
        private PropertyObserver<RVPreferencesDisplay> _displayPrefsObserver;
        private System.ComponentModel.IContainer components;
        #endregion
        #region Public Properties

        /// <summary>
        /// View the current IsOutputOn state
        /// </summary>
        public bool IsOutputOn
        {
            get
            {
                return _IsOutputOn;
            }
            set
            {
                _IsOutputOn = value;
            }
        }

        public System.Drawing.SizeF RenderingSize
        {
            get
            {
                return _deviceSize;
            }
            set
            {
                // Equal sizes are ignored, so assigning the same value again does not relayout or
                // repaint.
                if (_deviceSize != value)
                {
                    _deviceSize = value;
                    SetSize(_deviceSize);
                }
            }
        }

        public Panel RenderingControl
        {
            get
            {
                return _renderingControl;
            }
        }

        public Visibility BrowserVisibility
        {
            get
            {
                // The live control's own visibility takes priority over the cached field.
                if (_webControl != null)
                {
                    _browserVisibility = _webControl.BrowserVisibility;
                }
                return _browserVisibility;
            }
            set
            {
                // The create-or-dispose work runs only when the value actually changes.
                if (_browserVisibility != value)
                {
                    _browserVisibility = value;
                    ResetBrowserVisibility(value);                   
                }
            }
        }

        public Uri WebSource
        {
            get
            {
                Uri source = null;
                // Null while no web control exists. A value set in that state is dropped, not
                // remembered for a later control.
                if (_webControl != null)
                {
                    source = _webControl.WebSource;
                }
                return source;

            }
            set
            {
                if (_webControl != null)
                {
                    _webControl.WebSource = value;                
                }
            }
        }

        public bool IsPreview
        {
            // Because this is constant false, every IsPreview check in this class takes the
            // non-preview path.
            get
            {
                //always returns false since this is NOT a preview BrowserOutput object
                return false;
            }
        }

        public int ParentScreen
        {
            get
            {
                return _parentScreen;
            }
        }

        /// <summary>
        /// Returns true if this RVBrowserOutput() object has not been disposed
        /// and is marked valid. To mark this RVBrowserOutput() as invalid set this property
        /// to false.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A disposed form reads as invalid even if _isValid is still true.
                return !IsDisposed && _isValid;
            }
            set
            {
                _isValid = value;
            }
        }

        /// <summary>
        /// Indicates whether to use the display output properties. If false,
        /// the output will fill the entire screen, regardless of what the
        /// output setting properties say.
        /// The default value is true.
        /// Note that this value will always be ignored for preview RVBrowserOutput objects.
        /// </summary>
        public bool UsePreferences
        {
            get
            {
                return _usePreferences;
            }
            set
            {
                _usePreferences = value;
                RVPreferencesDisplay displayPrefs;

                // Layout and color are refreshed here only when _renderingControl exists. A lone
                // web control keeps its current layout until the next resize.
                if (_renderingControl != null)
                {
                    displayPrefs = RVPreferences.GetInstance().Display;
                    ResizeRenderingControls(false);
                    SetBackgroundColor(displayPrefs);
                }
            }
        }
        #endregion

        #region Constructors and Init Methods

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private RVBrowserOutput()
        {
            this.InitializeComponent();

            this.Initialize();
        }

        /// <summary>
        /// Initializes the form by attaching handlers and setting default visibility.
        /// Note: The object must be disposed of by the caller if it is not added to a control's controls collection.
        /// </summary>
        private void Initialize()
        {
            // Set initial output state
            IsOutputOn = false;
            // Requires Thread.CurrentPrincipal to be an IRVSession; otherwise principle is null
            // and the next line throws.
            IRVSession principle = Thread.CurrentPrincipal as IRVSession;
            _displayPrefs = principle.ProPreferences.Display;
            // This subscription is removed in DetachEvents when the form is disposed. Without
            // that, the long-lived preferences object would keep referencing this form.
            _displayPrefs.PropertyChanged += DisplayPrefs_PropertyChanged;

            this.ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            // Manual start position lets the Bounds assigned in ShowOnScreen take effect as given.
            this.StartPosition = FormStartPosition.Manual;

            // Attach handlers
            this.FormClosing += new FormClosingEventHandler(RVBrowserOutput_FormClosing);
            this.Disposed += new EventHandler(RVBrowserOutput_Disposed);
            // Attaches to this class's own MouseMove event, not to Control.MouseMove.
            this.MouseMove += new MouseEventHandler(RVBrowserOutput_MouseMove);
            this.MouseClick += new MouseEventHandler(RVBrowserOutput_MouseClick);
            this.KeyDown += new KeyEventHandler(RVBrowserOutput_KeyDown);
            this.KeyUp += new KeyEventHandler(RVBrowserOutput_KeyUp);
            this.MouseEnter += new EventHandler(RVBrowserOutput_MouseEnter);
            this.MouseLeave += new EventHandler(RVBrowserOutput_MouseLeave);
            // Child controls get their own mouse and key events, which do not reach the form, so
            // handlers are attached to each control as it is added.
            this.ControlAdded += RVBrowserOutput_ControlAdded;
            // Any resize of the form recomputes the size and position of the hosted controls,
            // without forcing a repaint.
            this.SizeChanged += RVBrowserOutput_SizeChanged;

            // 4000 ms of no mouse movement on the primary screen before the cursor and overlay are
            // hidden.
            _timer.Interval = 4000;
            _timer.Tick += Timer_Tick;
            _isCursorShowing = true;
        }

        private void RVBrowserOutput_SizeChanged(object sender, EventArgs e)
        {
            ResizeRenderingControls(false);
        }

        private void DisplayPrefs_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "OutputAtTopMostWindowLayer":
                    break;
            }
        }
        private void RVBrowserOutput_ControlAdded(object sender, ControlEventArgs e)
        {
            // Each handler is removed before it is added, so a control added more than once is
            // still subscribed only once.
            e.Control.MouseMove -= RVBrowserOutput_MouseMove;
            e.Control.MouseMove += RVBrowserOutput_MouseMove;

            e.Control.MouseLeave -= RVBrowserOutput_MouseLeave;
            e.Control.MouseLeave += RVBrowserOutput_MouseLeave;

            e.Control.MouseEnter -= RVBrowserOutput_MouseEnter;
            e.Control.MouseEnter += RVBrowserOutput_MouseEnter;

            e.Control.MouseClick -= RVBrowserOutput_MouseClick;
            e.Control.MouseClick += RVBrowserOutput_MouseClick;

            e.Control.KeyDown -= RVBrowserOutput_KeyDown;
            e.Control.KeyDown += RVBrowserOutput_KeyDown;
            
        }

        private void RVBrowserOutput_MouseLeave(object sender, EventArgs e)
        {
            // The cursor is restored whenever the pointer leaves the output, so it is never left
            // hidden over other windows.
            ShowCursor();
        }

        private void RVBrowserOutput_MouseEnter(object sender, EventArgs e)
        {
            // On the primary screen the cursor stays visible until the idle timer hides it. On any
            // other screen it is hidden at once.
            if (_targetScreen.Primary)
            {
                ShowCursor();
            }
            else
            {
                HideCursor();
            }
        }

        private void RVBrowserOutput_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyWithControl(e);
        }

        private void RVBrowserOutput_KeyUp(object sender, KeyEventArgs e)
        {
            // Key releases only clear repeat flags; all actions happen on KeyDown.
            CheckForKeyRepeat(e);
        }

        private void RVBrowserOutput_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse click advances the presentation as if Right were pressed.
            KeyPressed(Keys.Right);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (_targetScreen.Primary)
            {
                // Stopping here makes the timer fire once per idle period. The next mouse move
                // starts it again.
                _timer.Stop();
                HideCursor();
                if (closeForm != null)
                {
                    // The overlay is faded to zero opacity, not closed, so DisplayForm can bring
                    // it back.
                    closeForm.Opacity = 0;
                }
            }
        }

        private static void ShowCursor()
        {
            if (!_isCursorShowing)
            {
                // The flag check keeps Show from being called twice, which would push the display
                // counter above visible.
                Cursor.Show();
                _isCursorShowing = true;
            }
        }

        private static void HideCursor()
        {
            if (_isCursorShowing)
            {
                Cursor.Hide();
                _isCursorShowing = false;
            }
        }

        private void RVBrowserOutput_MouseMove(object sender, MouseEventArgs e)
        {
            // Stop followed by Start resets the countdown to a full 4 seconds on every move.
            if (_targetScreen != null && _targetScreen.Primary)
            {
                _timer.Stop();
                _timer.Start();
                if (closeForm != null)
                {
                    // Any movement brings the faded overlay back.
                    closeForm.DisplayForm();
                }
            }
        }

        private void RVBrowserOutput_Disposed(object sender, EventArgs e)
        {
            // Cleanup order: unsubscribe from preferences, release the timer, restore the cursor,
            // clear the singleton, then close the overlay if one is still referenced.
            DetachEvents();
            _timer.Stop();
            _timer.Dispose();
            ShowCursor();
            _instance = null;

            if (null != closeForm)
            {
                closeForm.Close();
                closeForm = null;
            }
        }

        private void DetachEvents()
        {
            _displayPrefs.PropertyChanged -= DisplayPrefs_PropertyChanged;
        }

        private void RVBrowserOutput_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the singleton here makes GetInstance build a new form once this one starts
            // closing.
            _instance = null;

            if (null != closeForm)
            {
                // The overlay is hidden and unsubscribed, not closed. Dropping the reference means
                // the close in the Disposed handler does not reach it.
                closeForm.Visibility = Visibility.Hidden;
                closeForm.EventRaised -= HandleOutputEvent;
                closeForm = null;
            }
        }

        /// <summary>
        /// Ctrl combinations are tested first. Because Modifiers must equal Control exactly, a
        /// release with Ctrl+Shift held falls through to the plain-key branches; for example,
        /// Ctrl+Shift+Left clears _isLeftKeyRepeat.
        /// </summary>
        private void CheckForKeyRepeat(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left && e.Modifiers == Keys.Control)
            {
                _isCtrlWithLeftKeyRepeat = false;
                return;
            }

            if (e.KeyCode == Keys.Right && e.Modifiers == Keys.Control)
            {
                _isCtrlWithRightKeyRepeat = false;
                return;
            }

            if (e.KeyCode == Keys.Space && e.Modifiers == Keys.Control)
            {
                _isCtrlWithSpaceKeyRepeat = false;
                return;
            }

            if (e.KeyCode == Keys.Space)
            {
                _isSpaceKeyRepeat = false;
                return;
            }

            if (e.KeyCode == Keys.Left)
            {
                _isLeftKeyRepeat = false;
                return;
            }

            if (e.KeyCode == Keys.Right)
            {
                _isRightKeyRepeat = false;
                return;
            }
        }

        /// <summary>
        /// Ctrl combinations are tested before plain keys, because the plain Left or Right test on
        /// KeyCode alone would also match Ctrl+Left or Ctrl+Right.
        /// </summary>
        private void ProcessKeyWithControl(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left && e.Modifiers == Keys.Control)
            {
                if (!_isCtrlWithLeftKeyRepeat)
                {
                    _isCtrlWithLeftKeyRepeat = true;
                    // Ctrl+Left and Ctrl+Right both call MoveToNextMediaItem with the full event
                    // args, so the delegate can read the direction from e.KeyCode.
                    MoveToNextMediaItem(e);
                }

                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Right && e.Modifiers == Keys.Control)
            {
                if (!_isCtrlWithRightKeyRepeat)
                {
                    _isCtrlWithRightKeyRepeat = true;
                    MoveToNextMediaItem(e);
                }

                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Space && e.Modifiers == Keys.Control)
            {
                if (!_isCtrlWithSpaceKeyRepeat)
                {
                    _isCtrlWithSpaceKeyRepeat = true;
                    MoveToNextMediaItem(e);
                }

                // Unlike the other combinations, Ctrl+Space is not marked handled.
                return;
            }

            if (e.KeyCode == Keys.Left)
            {
                if (!_isLeftKeyRepeat)
                {
                    _isLeftKeyRepeat = true;
                    KeyPressed(Keys.Left);
                }

                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Right)
            {
                if (!_isRightKeyRepeat)
                {
                    _isRightKeyRepeat = true;
                    KeyPressed(Keys.Right);
                }

                e.Handled = true;
                return;
            }

            // Every other key, plain Space included, passes on with its modifiers as KeyData.
            ProcessKey(e.KeyData);
        }

        private void ProcessKey(Keys key)
        {
            if (key == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                //for debugging purposes, so you never lose your mouse when the output is on main screen
                Close();
            }

            // Close output on targeted main display and if escape is chosen
            if (_targetScreen != null && _targetScreen.Primary && key == Keys.Escape)
            {
                Close();
            }

            // A first Space press is handled twice. It becomes MoveNext, which ProcessKey turns
            // into KeyPressed(Right), and then the Space itself is forwarded below, so listeners
            // receive Right followed by Space. Repeats while Space is held send nothing through
            // this branch.
            if ((key == Keys.Space) && (!_isSpaceKeyRepeat))
            {
                _isSpaceKeyRepeat = true;
                HandleOutputEvent(OutputControllerEventType.MoveNext);
            }

            //notify any interested parties
            if (KeyPressed != null)
            {
                KeyPressed(key);
            }
        }

        /// <summary>
        /// Turns overlay commands into keys and feeds them back through ProcessKey. Close becomes
        /// Escape, which closes the form only on the primary screen, the only screen where the
        /// overlay is created.
        /// </summary>
        private void HandleOutputEvent(OutputControllerEventType eventType)
        {
            switch (eventType)
            {
                case OutputControllerEventType.Close:
                    ProcessKey(Keys.Escape);
                    break;
                case OutputControllerEventType.MoveNext:
                    ProcessKey(Keys.Right);
                    break;
                case OutputControllerEventType.MovePrevious:
                    ProcessKey(Keys.Left);
                    break;
            }
        }


        /// <summary>
        /// Bounds are set before Show, so the form first appears already covering the target
        /// screen. The overlay is created at most once per form.
        /// </summary>
        public void ShowOnScreen(VallaVelInfo targetScreen)
        {
            _targetScreen = targetScreen;

            //get the correct bounds for the output window     
            Bounds = targetScreen.Bounds;
            Show();
            if (targetScreen.Primary)
            {
                if (null == closeForm)
                {
                    closeForm = new CloseOutput();
                    closeForm.EventRaised += HandleOutputEvent;
                    // The overlay's bottom edge lines up with the bottom of the working area. For
                    // example, a working area at Top 0 with Height 1040 and an overlay 40 high
                    // gives Top 1000, with Left 30 px in from the working area's left edge.
                    closeForm.Top = targetScreen.WorkingArea.Top + (targetScreen.WorkingArea.Height - closeForm.Height);
                    closeForm.Left = targetScreen.WorkingArea.Left + 30;
                    closeForm.Show();
                    Integration interopHelper = new Integration(closeForm);
                    // Making this form the overlay's owner keeps the overlay above it in z-order.
                    // Owner is also set on the WPF helper.
                    SetWindowLong(interopHelper.Handle, GWL_HWNDPARENT, this.Handle.ToInt32());
                    interopHelper.Owner = this.Handle;

                    // Starts the 4-second countdown, after which the overlay fades and the cursor
                    // hides.
                    _timer.Start();
                }
            }
        }

        private void ResetBrowserVisibility(Visibility value)
        {
            // Visible creates the web control; Hidden and Collapsed both dispose it.
            if (!IsPreview && value == Visibility.Visible)
            {
                CreateWebControl();
            }
            else
            {
                DisposeWebControl();                
            }
            if (IsPreview && _webControl != null)
            {
                _webControl.BrowserVisibility = value;                
            }           
        }

        /// <summary>
        /// Offsets are relative to this form and use integer division. A 1920x1080 form with a
        /// 1280x720 control at Center gives (320, 180). A control larger than the form gives
        /// negative offsets. An unlisted position, or no web control, gives (0, 0).
        /// </summary>
        private System.Drawing.Point GetDisplayControlLocation(RVPreferencesDisplay displayPreferences)
        {
            int screenOffsetLeft = 0;
            int screenOffsetTop = 0;

            // With UsePreferences false the control is sized to fill the whole form (see
            // GetDisplayControlSize), so (0, 0) is its correct origin.
            if (!IsPreview && UsePreferences && _webControl != null)
            {
                switch (displayPreferences.ScreenPosition)
                {
                    case VallaVelPosition.BottomCenter:
                        {
                            screenOffsetLeft = (this.Width - _webControl.Width) / 2;
                            screenOffsetTop = this.Height - _webControl.Height;
                            break;
                        }
                    case VallaVelPosition.BottomLeft:
                        {
                            screenOffsetLeft = 0;
                            screenOffsetTop = this.Height - _webControl.Height;
                            break;
                        }
                    case VallaVelPosition.BottomRight:
                        {
                            screenOffsetLeft = this.Width - _webControl.Width;
                            screenOffsetTop = this.Height - _webControl.Height;
                            break;
                        }
                    case VallaVelPosition.MidCenter:
                        {
                            screenOffsetLeft = (this.Width - _webControl.Width) / 2;
                            screenOffsetTop = (this.Height - _webControl.Height) / 2;
                            break;
                        }
                    case VallaVelPosition.MidLeft:
                        {
                            screenOffsetLeft = 0;
                            screenOffsetTop = (this.Height - _webControl.Height) / 2;
                            break;
                        }
                    case VallaVelPosition.MidRight:
                        {
                            screenOffsetLeft = this.Width - _webControl.Width;
                            screenOffsetTop = (this.Height - _webControl.Height) / 2;
                            break;
                        }
                    case VallaVelPosition.TopCenter:
                        {
                            screenOffsetLeft = (this.Width - _webControl.Width) / 2;
                            screenOffsetTop = 0;
                            break;
                        }
                    case VallaVelPosition.TopLeft:
                        {
                            screenOffsetLeft = 0;
                            screenOffsetTop = 0;
                            break;
                        }
                    case VallaVelPosition.TopRight:
                        {
                            screenOffsetLeft = this.Width - _webControl.Width;
                            screenOffsetTop = 0;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            return new System.Drawing.Point(screenOffsetLeft, screenOffsetTop);
        }

        /// <summary>
        /// Maps the preference screen size, given in output-screen coordinates, onto this form's
        /// pixels. For example, ScreenWidth 1280 with OutputScreenWidth 1920 gives width 1280 on a
        /// 1920-wide form and 2560 on a 3840-wide one. Multiplying before dividing keeps integer
        /// precision, and an OutputScreenWidth or OutputScreenHeight of 0 throws
        /// DivideByZeroException.
        /// </summary>
        private System.Drawing.Size GetDisplayControlSize(RVPreferencesDisplay displayPreferences)
        {
            int width = 0;
            int height = 0;
            if (IsPreview)
            {
                width = this.Width;
                height = this.Height;
            }
            else if (!UsePreferences)
            {
                width = this.Width;
                height = this.Height;
            }
            else
            {
                System.Drawing.Size renderingSize = new System.Drawing.Size(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight);
                if (displayPreferences.ScalePresentationToOutput)
                {
                    // With ScalePresentationToOutput set, the preference size is first passed
                    // through RVBOHelper.GetAspectRatioSize together with the output screen size.
                    renderingSize = RVBOHelper.GetAspectRatioSize(new System.Drawing.SizeF(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight), new System.Drawing.SizeF((float)displayPreferences.OutputScreenWidth, displayPreferences.OutputScreenHeight));
                }
                width = (this.Width * renderingSize.Width) / displayPreferences.OutputScreenWidth;
                height = (this.Height * renderingSize.Height) / displayPreferences.OutputScreenHeight;
            }
            return new System.Drawing.Size(width, height);
        }

        private void CreateWebControl()
        {
            // Does nothing if a web control already exists, so repeated Visible transitions never
            // stack controls.
            if (_webControl == null)
            {
                RVPreferencesDisplay displayPreferences = RVPreferences.GetInstance().Display;
                _webControl = new RVRenderingControl();
                _webControl.BrowserVisibility = Visibility.Visible;
                _webControl.Paint += _RenderingControl_Paint;
                _webControl.MouseDown += _renderingControl_MouseDown;
                _webControl.MouseMove += _renderingControl_MouseMove;
                // Size must be set before Location, because GetDisplayControlLocation reads
                // _webControl.Width and Height.
                _webControl.Size = GetDisplayControlSize(displayPreferences);
                _webControl.Location = GetDisplayControlLocation(displayPreferences);
                SetBackgroundColor(displayPreferences);
                Controls.Add(_webControl);
                // Brings the web control in front of any other child controls, such as
                // _renderingControl.
                _webControl.BringToFront();
            }
        }

        private void DisposeWebControl()
        {
            if (_webControl != null)
            {
                // The control is removed from Controls and unsubscribed before it is disposed, so
                // no handler fires on a disposed control.
                Controls.Remove(_webControl);
                _webControl.Paint -= _RenderingControl_Paint;
                _webControl.MouseDown -= _renderingControl_MouseDown;
                _webControl.MouseMove -= _renderingControl_MouseMove;
                _webControl.Dispose();
                _webControl = null;
                RVPreferencesDisplay displayPreferences = RVPreferences.GetInstance().Display;
                // With _webControl now null, only the form's own background is reapplied.
                SetBackgroundColor(displayPreferences);
            }
        }

        private void SetBackgroundColor(RVPreferencesDisplay displayPreferences)
        {
            // The form and the web control share the preference screen color, so any margin the
            // control leaves uncovered matches it.
            Color backgroundColor = RVInterop.ConvertMediaColorToDrawingColor(displayPreferences.ScreenColor);
            BackColor = backgroundColor;
            if (_webControl != null)
            {
                _webControl.BackColor = backgroundColor;
            }
        }

        /// <summary>
        /// Fire the Refreshed event when the rendering control is refreshed
        /// </summary>
        private void _RenderingControl_Paint(object sender, PaintEventArgs e)
        {
            if (Refreshed != null)
            {
                Refreshed(this);
            }
        }

        private void _renderingControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null)
            {
                // The event is raised with the web control as sender, not this form.
                MouseMove(sender, e);
            }
        }

        private void _renderingControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
            {
                MouseDown(sender, e);
            }
        }

        /// <summary>
        /// Both hosted controls get the same computed size and position. Passing true also
        /// invalidates the form and its children, so they repaint.
        /// </summary>
        private void ResizeRenderingControls(bool invalidateDisplay)
        {
            RVPreferencesDisplay displayPreferences = RVPreferences.GetInstance().Display;
            if (_renderingControl != null)
            {
                _renderingControl.Size = GetDisplayControlSize(displayPreferences);
                _renderingControl.Location = GetDisplayControlLocation(displayPreferences);
            }
            if (_webControl != null)
            {
                _webControl.Size = GetDisplayControlSize(displayPreferences);
                _webControl.Location = GetDisplayControlLocation(displayPreferences);
            }

            if (invalidateDisplay)
            {
                Invalidate(true);
            }
        }

        /// <summary>
        /// Registers one handler per display property. Width, height and scaling changes resize
        /// with a repaint, a position change moves only _renderingControl, and a color change
        /// repaints.
        /// </summary>
        private void AttachPrefsChangedHandlers()
        {
            _displayPrefsObserver = new PropertyObserver<RVPreferencesDisplay>(RVPreferencesDisplay.GetInstance());
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenWidth, displayPrefs =>
            {
                ResizeRenderingControls(true);
            });

            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenHeight, displayPrefs =>
            {
                ResizeRenderingControls(true);
            });

            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScalePresentationToOutput, displayPrefs =>
                {
                    ResizeRenderingControls(true);
                });

            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenPosition, displayPrefs =>
                {
                    if (_renderingControl != null)
                    {
                        _renderingControl.Location = GetDisplayControlLocation(displayPrefs);
                    }
                });

            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenColor, displayPrefs =>
            {
                SetBackgroundColor(displayPrefs);
                Invalidate(true);
            });
        }

        private void SetSize(System.Drawing.SizeF size)
        {
            int itemWidth = 0;
            int itemHeight = 0;
            RVPreferencesDisplay displayPreferences = RVPreferencesDisplay.GetInstance();
            // A zero width or height leaves the item size at 0x0.
            if (size.Height != 0 && size.Width != 0)
            {
                // for presenting to other alien resolutions, we need to position it accordingly
                // the rendering device is set for the user's display resolution
                // but we need to place the layout on top of an appropriately sized output stage for this secondary screen
                // the rendering device actually * EQUATES * to the output stage size

                // We scale it to the output setting
                itemHeight = (int)(Height * size.Height) / displayPreferences.OutputScreenHeight;
                // The cast applies to the product before the division, so the division is integer.
                // For example, Height 1080 with size.Height 720 and OutputScreenHeight 1080 gives
                // 720.
                itemWidth = (int)(Width * size.Width) / displayPreferences.OutputScreenWidth;
            }

            if (_renderingControl != null)
            {
                _renderingControl.Size = new System.Drawing.Size((itemWidth), (itemHeight));

                // need to recalculate the centered location of the render control
                _renderingControl.Location = GetDisplayControlLocation(displayPreferences);
            }
            // The form repaints even when no rendering control exists.
            Invalidate(true);
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Gets the instance of the RVBrowserOutput singleton
        /// </summary>
        /// <returns>The instance of RVBrowserOutput</returns>
        public static RVBrowserOutput GetInstance()
        {
            // Lazily creates the form. After a close or dispose clears _instance, the next call
            // returns a new form.
            if (_instance == null)
            {
                _instance = new RVBrowserOutput();
            }
            return _instance;
        }

        #endregion

        #region Protected Methods
        protected override void OnClosed(EventArgs e)
        {
            // The base handler runs first, then output is marked off. OnShown below marks it on,
            // so IsOutputOn follows whether the form is showing.
            base.OnClosed(e);

            // Turn off output since it's closing
            IsOutputOn = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Output is now turned on
            IsOutputOn = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer defaults. The yellow background stays until SetBackgroundColor applies the
        /// preference color, and TopMost keeps the output above other windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.ClientSize = new System.Drawing.Size(372, 235);
            this.ControlBox = false;
            this.Name = "RVBrowserOutput";
            this.ShowInTaskbar = false;
            this.Text = "Browser Output";
            this.ShowIcon = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
        
        #region Public Delegates
        /// <summary>
        /// Called for Ctrl+Left, Ctrl+Right and Ctrl+Space with their key event args. Its bool
        /// result is not used here.
        /// </summary>
        public Func<System.Windows.Forms.KeyEventArgs, bool> MoveToNextMediaItem;
        #endregion
    }
}
