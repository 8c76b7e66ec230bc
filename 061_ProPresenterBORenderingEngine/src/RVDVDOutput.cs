/*
 * Shows a borderless, topmost output window on a chosen screen and sizes and places an inner
 * rendering panel inside it according to the display preferences. The single form is made through
 * GetInstance, and ShowOnScreen then sets its bounds, shows it and registers its RVDevice as
 * RVDVDOutputDeviceManager.OverlayDevice. Paint and mouse activity on the panel are passed on
 * through the Refreshed, MouseMove and MouseDown events. Key presses become KeyPressed calls or
 * MoveToNextMediaItem calls, and a key held down acts only once until it is released. On the
 * primary screen, a small CloseOutput window and a 4-second timer hide the cursor and that window
 * while the mouse is idle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Interop;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;

namespace ProPresenter.BO.RenderingEngine
{
	public class RVDVDOutput : System.Windows.Forms.Form
	{
        #region Public Event
        /// <summary>
        /// Raised each time the rendering panel paints, so subscribers can draw the current frame
        /// into it.
        /// </summary>
        public event System.Action<RVDVDOutput> Refreshed;
        /// <summary>
        /// Hides the inherited Control.MouseMove, so any `MouseMove +=` on this type, including the
        /// one in Initialize, attaches to this event, which is raised only from the rendering
        /// panel's handler.
        /// </summary>
        public event System.Windows.Forms.MouseEventHandler MouseMove;
        public event System.Windows.Forms.MouseEventHandler MouseDown;
        /// <summary>
        /// Receives navigation keys: Left and Right from arrows and clicks, and every key that
        /// reaches ProcessKey.
        /// </summary>
        public Action<System.Windows.Forms.Keys> KeyPressed;
        #endregion

        #region Attributes

        /// <summary>
        /// Idle timer for the primary screen: each mouse move restarts it, and when it fires the
        /// cursor and the close window are hidden.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        
		private CloseOutput closeForm;
        
		private RVPreferencesDisplay _displayPrefs;

		private VallaVelInfo _targetScreen;

		/// <summary>
		/// The six repeat flags are set on the first KeyDown of their key combination and cleared
		/// on its KeyUp, so holding a key triggers its action once rather than once per
		/// auto-repeat.
		/// </summary>
		private bool _isCtrlWithLeftKeyRepeat = false;

        private bool _isCtrlWithRightKeyRepeat = false;

        private bool _isCtrlWithSpaceKeyRepeat = false; 

        private bool _isSpaceKeyRepeat = false; 

        private bool _isLeftKeyRepeat = false;

        private bool _isRightKeyRepeat = false;
		
		private bool _IsOutputOn = false;

        /// <summary>
        /// Static because Cursor.Show and Cursor.Hide act on one shared display counter; the flag
        /// keeps the calls paired so one Show always undoes one Hide.
        /// </summary>
        private static bool _isCursorShowing = false;

        private int _parentScreen = 0;

        private Panel _renderingControl = null;

        private bool _usePreferences = true;

        private SizeF _deviceSize;

        private PropertyObserver<RVPreferencesDisplay> _displayPrefsObserver;

        private bool _isValid = true;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Properties

        public RVDevice DisplayDevice { get; private set; }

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

        public SizeF RenderingSize
        {
            get
            {
                return _deviceSize;
            }
            set
            {
                // SetSize is only called when the size really changes, which avoids relayout and
                // repaint when the same size is set again.
                if (_deviceSize != value)
                {
                    _deviceSize = value;
                    this.SetSize(_deviceSize);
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

        public bool IsPreview
        {
            get
            {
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
        public bool IsValid
        {
            get
            {
                // Reports false once the form is disposed, whatever was last assigned.
                return !this.IsDisposed && _isValid;
            }
            set
            {
                _isValid = value;
            }
        }

        public bool UsePreferences
        {
            get
            {
                return _usePreferences;
            }
            set
            {
                _usePreferences = value;

                // Recalculate the display sizes.
                if (_renderingControl != null)
                {
                    var displayPrefs = RVPreferences.GetInstance().Display;

                    // Passes false, so the panel is resized and moved without forcing a repaint.
                    this.ResizeRenderingControls(false);
                    this.SetBackgroundColor(displayPrefs);
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so the only way to get the form is the singleton accessor GetInstance.
        /// </summary>
        private RVDVDOutput()
		{
			InitializeComponent();
			Initialize();
		}
		#endregion

		#region Initialization
        /// <summary>
        /// Wires the form: it builds the rendering panel first, because the RVDevice made at the
        /// end wraps that panel and must not get null.
        /// </summary>
        private void Initialize()
        {
            DWMHelper.RemoveFromAeroPeek(this.Handle);

            IsOutputOn = false;
            AddDummyControl ();
            // The current thread's principal is expected to be an IRVSession; its display
            // preferences are the ones watched for PropertyChanged and detached again on dispose.
            var session = Thread.CurrentPrincipal as IRVSession;
            // Prefs values.
            _displayPrefs = session.ProPreferences.Display;
            _displayPrefs.PropertyChanged += DisplayPrefs_PropertyChanged;
            // Output form properties.
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosing += RVDVDOutput_FormClosing;
            this.Disposed += RVDVDOutput_Disposed;
            this.MouseMove += RVDVDOutput_MouseMove;
            this.MouseClick += RVDVDOutput_MouseClick;
            this.KeyDown += RVDVDOutput_KeyDown;
            this.KeyUp += RVDVDOutput_KeyUp;
            this.MouseEnter += RVDVDOutput_MouseEnter;
            this.MouseLeave += RVDVDOutput_MouseLeave;
            // The panel added by AddDummyControl above is already in Controls before this
            // subscription, so only controls added later get the forwarding from
            // RVDVDOutput_ControlAdded.
            this.ControlAdded += RVDVDOutput_ControlAdded;
            this.SizeChanged += RVDVDOutput_SizeChanged;
            this.VisibleChanged += RVDVDOutput_VisibleChanged;
            
            _timer.Interval = 4000;
            _timer.Tick += new EventHandler (Timer_Tick);
            // Starts from the assumption that the cursor is visible, matching the system state
            // when the form is made.
            _isCursorShowing = true;
            DisplayDevice = new RVDevice(_renderingControl, 0);
        }

        /// <summary>
        /// Showing the form makes its device the overlay; hiding it clears the overlay only if it
        /// still points at this device, so a device registered by someone else is left alone.
        /// </summary>
        private void RVDVDOutput_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                RVDVDOutputDeviceManager.OverlayDevice = this.DisplayDevice;
            }
            else
            {
                if (RVDVDOutputDeviceManager.OverlayDevice == this.DisplayDevice)
                {
                    RVDVDOutputDeviceManager.OverlayDevice = null;
                }
            }
        }
        void RVDVDOutput_SizeChanged(object sender, EventArgs e)
        {
            this.ResizeRenderingControls(false);
        }

        /// <summary>
        /// Creates the transparent rendering panel and sets its size before its location, because
        /// GetDisplayControlLocation uses the panel's current width and height. At this point the
        /// form has its designer size; SizeChanged recalculates both once ShowOnScreen sets the
        /// real bounds.
        /// </summary>
        private void AddDummyControl()
        {
            AttachPrefsChangedHandlers();

            var displayPrefs = RVPreferences.GetInstance().Display;
            _renderingControl = new Panel();
            _renderingControl.Paint += this._RenderingControl_Paint;
            _renderingControl.MouseDown += this._renderingControl_MouseDown;
            _renderingControl.MouseMove += this._renderingControl_MouseMove;
            _renderingControl.Size = this.GetDisplayControlSize(displayPrefs);
            _renderingControl.Location = this.GetDisplayControlLocation(displayPrefs);
            _renderingControl.BackColor = System.Drawing.Color.Transparent;
            _renderingControl.SendToBack();
            this.SetBackgroundColor(displayPrefs);

            this.Controls.Add(_renderingControl);
        }
        private void DisplayPrefs_PropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e) 
        {
            switch (e.PropertyName) 
            {
                case "OutputAtTopMostWindowLayer":
                    break;
            }
        }

        /// <summary>
        /// Each child control forwards mouse and key events to the form's handlers. Removing each
        /// handler before adding it keeps one subscription even if the same control is added again.
        /// </summary>
        private void RVDVDOutput_ControlAdded (object sender, ControlEventArgs e) 
        {
            e.Control.MouseMove -= new MouseEventHandler(RVDVDOutput_MouseMove);
            e.Control.MouseMove += new MouseEventHandler(RVDVDOutput_MouseMove);
            e.Control.MouseLeave -= new System.EventHandler(RVDVDOutput_MouseLeave);
            e.Control.MouseLeave += new System.EventHandler(RVDVDOutput_MouseLeave);
            e.Control.MouseEnter -= new System.EventHandler(RVDVDOutput_MouseEnter);
            e.Control.MouseEnter += new System.EventHandler(RVDVDOutput_MouseEnter);
            e.Control.MouseClick -= new MouseEventHandler(RVDVDOutput_MouseClick);
            e.Control.MouseClick += new MouseEventHandler(RVDVDOutput_MouseClick);
            e.Control.KeyDown -= new KeyEventHandler(RVDVDOutput_KeyDown);
            e.Control.KeyDown += new KeyEventHandler(RVDVDOutput_KeyDown);
        }

        private void RVDVDOutput_MouseLeave (object sender, EventArgs e) 
        {
            ShowCursor ();
        }

        /// <summary>
        /// The cursor stays visible over an output on the primary screen, where the operator works,
        /// and is hidden over any other screen.
        /// </summary>
        private void RVDVDOutput_MouseEnter (object sender, EventArgs e) 
        {
            if (_targetScreen.Primary)
            {
                ShowCursor ();
            } else {
                HideCursor ();
            }
        }

        private void RVDVDOutput_KeyDown (object sender, KeyEventArgs e) 
        {
            ProcessKeyWithControl (e);
        }

        private void RVDVDOutput_KeyUp (object sender, KeyEventArgs e) 
        {
            this.CheckForKeyRepeat (e);
        }

        /// <summary>
        /// Any click on the form or on a wired child counts as moving forward.
        /// </summary>
        private void RVDVDOutput_MouseClick (object sender, MouseEventArgs e) 
        {
            KeyPressed (Keys.Right);
        }

        /// <summary>
        /// Fires 4 seconds after the last mouse move. It then hides the cursor and makes the close
        /// window fully transparent, and it stops itself so this happens once per idle period.
        /// </summary>
        private void Timer_Tick (object sender, EventArgs e) 
        {
            if (_targetScreen.Primary) 
            {
                _timer.Stop ();
                HideCursor ();
                if (closeForm != null) {
                    closeForm.Opacity = 0;
                }
            }
        }

        private static void ShowCursor()
        {
            if (!_isCursorShowing) 
            {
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

        /// <summary>
        /// Restarting the timer pushes the idle timeout 4 seconds past this move and brings the
        /// close window back into view. Screens other than the primary one are ignored.
        /// </summary>
        private void RVDVDOutput_MouseMove(object sender, MouseEventArgs e) 
        {
            if ((_targetScreen != null) && _targetScreen.Primary) 
            {
                _timer.Stop ();
                _timer.Start ();
                if (closeForm != null)
                {
                    closeForm.DisplayForm ();
                }
            }
        }

        /// <summary>
        /// Final cleanup: restores the cursor so it is not left hidden after the output is gone,
        /// clears the singleton so GetInstance builds a new form, and closes the close window if it
        /// still exists.
        /// </summary>
        private void RVDVDOutput_Disposed (object sender, EventArgs e) 
        {
            this.DetachEvents();
            _timer.Stop ();
            _timer.Dispose ();
            ShowCursor ();
            _instance = null;
            if (closeForm != null) 
            {
                closeForm.Close ();
                closeForm = null;
            }
        }

        private void DetachEvents() 
        {
            var session = Thread.CurrentPrincipal as IRVSession;
            _displayPrefs.PropertyChanged -= DisplayPrefs_PropertyChanged;
        }

        /// <summary>
        /// Runs before Disposed: marks the device invalid so renderers stop using it, gives up the
        /// overlay slot if this device still holds it, and hides and unhooks the close window so
        /// its events no longer reach this form.
        /// </summary>
        private void RVDVDOutput_FormClosing (object sender, FormClosingEventArgs e) 
        {
            DisplayDevice.IsValid = false;
            if (RVDVDOutputDeviceManager.OverlayDevice == this.DisplayDevice)
            {
                RVDVDOutputDeviceManager.OverlayDevice = null;
            }
            _instance = null;

            if (this.closeForm != null) {
                closeForm.Visibility = System.Windows.Visibility.Hidden;
                this.closeForm.EventRaised -= HandleOutputEvent;
                this.closeForm = null;
            }
        }

        /// <summary>
        /// Mirrors the branch order of ProcessKeyWithControl, so the KeyUp clears the same flag
        /// that the KeyDown set.
        /// </summary>
        private void CheckForKeyRepeat (KeyEventArgs e) 
        {
            if (e.KeyCode == Keys.Left && e.Modifiers == Keys.Control) 
            {
                _isCtrlWithLeftKeyRepeat = false;
            }
            else if (e.KeyCode == Keys.Right && e.Modifiers == Keys.Control) 
            {
                _isCtrlWithRightKeyRepeat = false;
            }
            else if (e.KeyCode == Keys.Space && e.Modifiers == Keys.Control) 
            {
                _isCtrlWithSpaceKeyRepeat = false;
            }
            else if (e.KeyCode == Keys.Space) 
            {
                _isSpaceKeyRepeat = false;
            }
            else if (e.KeyCode == Keys.Left) 
            {
                _isLeftKeyRepeat = false;
            }
            else if (e.KeyCode == Keys.Right) 
            {
                _isRightKeyRepeat = false;
            }
        }

        /// <summary>
        /// Ctrl combinations are checked before plain keys. `e.Modifiers == Keys.Control` needs
        /// Ctrl alone, so Ctrl+Shift+Left fails the first test and is handled by the plain Left
        /// branch. Arrow branches set Handled so the form does not also treat the keys as focus
        /// navigation.
        /// </summary>
        private void ProcessKeyWithControl(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left && e.Modifiers == Keys.Control) 
            {
                if (!_isCtrlWithLeftKeyRepeat) 
                {
                    _isCtrlWithLeftKeyRepeat = true;
                    // Ctrl+Left and Ctrl+Right both call the same MoveToNextMediaItem delegate
                    // with the original event args, leaving direction to the handler.
                    MoveToNextMediaItem (e);
                }
                e.Handled =  true;
            }
            else if (e.KeyCode == Keys.Right && e.Modifiers == Keys.Control) 
            {
                if (!_isCtrlWithRightKeyRepeat) 
                {
                    _isCtrlWithRightKeyRepeat = true;
                    MoveToNextMediaItem (e);
                }
                e.Handled =  true;
            }
            else if (e.KeyCode == Keys.Space && e.Modifiers == Keys.Control)
            {
                if (!_isCtrlWithSpaceKeyRepeat) 
                {
                    _isCtrlWithSpaceKeyRepeat = true;
                    MoveToNextMediaItem (e);
                }
            }
            else if (e.KeyCode == Keys.Left) 
            {
                if (!_isLeftKeyRepeat) 
                {
                    _isLeftKeyRepeat = true;
                    KeyPressed(Keys.Left);
                }
                e.Handled =  true;
            }
            else if (e.KeyCode == Keys.Right) 
            {
                if (!_isRightKeyRepeat)
                {
                    _isRightKeyRepeat = true;
                    KeyPressed (Keys.Right);
                }
                e.Handled =  true;
            }
            else 
            {
                // KeyData includes modifiers, so Shift+Space arrives as Space|Shift and does not
                // match the Space test in ProcessKey.
                this.ProcessKey(e.KeyData);
            }
        }

        /// <summary>
        /// Tests run in sequence with no early return: even after Close, the key still goes to
        /// KeyPressed. Example for a first Space press: the flag is set,
        /// HandleOutputEvent(MoveNext) calls ProcessKey(Right), which raises KeyPressed(Right);
        /// control then returns here and KeyPressed(Space) is raised, so subscribers see Right and
        /// then Space.
        /// </summary>
        private void ProcessKey(Keys key)
        {
            // This combined key value closes the output on any screen.
            if (key == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control)) 
            {
                this.Close ();
            } 

            // Escape closes the output only when it sits on the primary screen.
            if (_targetScreen != null && _targetScreen.Primary && key == Keys.Escape) 
            {
                this.Close ();
            }

            if (key == Keys.Space && !_isSpaceKeyRepeat) 
            {
                _isSpaceKeyRepeat = true;
                this.HandleOutputEvent (OutputControllerEventType.MoveNext);
            }

            if (KeyPressed != null)
            {
                KeyPressed (key);
            }
        }

        /// <summary>
        /// Set by the owner; called once for each Ctrl+Left, Ctrl+Right or Ctrl+Space press, and
        /// its bool result is not used here.
        /// </summary>
        public System.Func<KeyEventArgs, bool> MoveToNextMediaItem;

        /// <summary>
        /// Turns close-window commands into the same key paths the keyboard uses, so Close goes
        /// through the primary-screen Escape check in ProcessKey.
        /// </summary>
        private void HandleOutputEvent (OutputControllerEventType eventType) 
        {
            switch (eventType) 
            {
                case OutputControllerEventType.Close:
                    this.ProcessKey (Keys.Escape);
                    break;
                case OutputControllerEventType.MoveNext:
                    this.ProcessKey (Keys.Right);
                    break;
                case OutputControllerEventType.MovePrevious:
                    this.ProcessKey (Keys.Left);
                    break;
            }
        }

        /// <summary>
        /// Places the form on the target screen, shows it, and on the primary screen adds the close
        /// window and idle timer, then claims the overlay slot. It can be called again: the close
        /// window is only made if none exists.
        /// </summary>
        public void ShowOnScreen(VallaVelInfo targetScreen)
        {
            _targetScreen = targetScreen;
            this.Bounds = targetScreen.Bounds;

            var dvdprefs = RVPreferencesDisplay.GetInstance();

            int dvdscreens = dvdprefs.OutputScreenCount;
            // Integer division splits the screen width evenly among output screens; an
            // OutputScreenCount of zero throws DivideByZeroException here.
            int deviceWidth = this.Bounds.Width / dvdscreens;
            

            var multiScreenPrefs = RVPreferencesMultiScreen.GetInstance();
            // With multi-screen on, the form takes one slice of the target bounds. Example: 5760
            // wide with 3 screens gives deviceWidth 1920, so Left starts at X, Center at X+1920
            // and Right at X+3840. With 2 screens on 3840, Center and Right both start at X+1920.
            if (multiScreenPrefs.IsMultiScreenEnabled) 
            {
                var multiConfig = RESlide.MultiScreenConfiguration;
                RVMultiScreenPosition dvdPosition = multiConfig.DVDScreenPosition;

                if (dvdPosition == RVMultiScreenPosition.Left) 
                {
                    this.Bounds = new Rectangle(targetScreen.Bounds.X, targetScreen.Bounds.Y, deviceWidth, targetScreen.Bounds.Height);
                } 
                else if (dvdPosition == RVMultiScreenPosition.Right) 
                {
                    this.Bounds = new Rectangle(targetScreen.Bounds.X + targetScreen.Bounds.Width - deviceWidth, targetScreen.Bounds.Y, deviceWidth, targetScreen.Bounds.Height);
                }
                else if (dvdPosition == RVMultiScreenPosition.Center) 
                {
                    this.Bounds = new Rectangle(targetScreen.Bounds.X + deviceWidth, targetScreen.Bounds.Y, deviceWidth, targetScreen.Bounds.Height);
                }
            }

            Show ();

            if (targetScreen.Primary && closeForm == null) 
            {
                closeForm = new CloseOutput ();
                closeForm.EventRaised += HandleOutputEvent;
                // Puts the close window at the bottom of the working area, 30 pixels in from its
                // left edge, so it stays clear of the taskbar.
                closeForm.Top = targetScreen.WorkingArea.Top + (targetScreen.WorkingArea.Height - closeForm.Height);
                closeForm.Left = targetScreen.WorkingArea.Left + 30;

                closeForm.Show ();

                var closeFormHandle = new WindowInteropHelper(closeForm).Handle;
                
                // GWL_HWNDPARENT sets the owner window of the close window to this form, and the
                // WindowInteropHelper Owner does the same for WPF; an owned window stays above its
                // owner, so the close window is not hidden behind this topmost form.
                SetWindowLong(closeFormHandle, GWL_HWNDPARENT, this.Handle.ToInt32());                
                new WindowInteropHelper(closeForm).Owner = this.Handle;

                // The idle timer only runs on the primary screen; other screens never start it.
                _timer.Start ();
            }
   
            RVDVDOutputDeviceManager.OverlayDevice = this.DisplayDevice;
        }

		#endregion

		#region Display settings
        
        /// <summary>
        /// Places the panel in the form by the preference anchor, using the space left over.
        /// Example: a 1920x1080 form with a 1280x720 panel at BottomCenter gives (320, 360). When
        /// preferences are off, or the panel is null, the result is (0, 0).
        /// </summary>
        private Point GetDisplayControlLocation(RVPreferencesDisplay displayPreferences)
        {
            int xPos = 0;
            int yPos = 0;

            if (!this.IsPreview && this.UsePreferences && _renderingControl != null)
            {
                switch (displayPreferences.ScreenPosition)
                {
                    case VallaVelPosition.BottomCenter:
                        xPos = (this.Width - _renderingControl.Width) / 2;
                        yPos = this.Height - _renderingControl.Height;
                        break;
                    case VallaVelPosition.BottomLeft:
                        xPos = 0;
                        yPos = this.Height - _renderingControl.Height;
                        break;
                    case VallaVelPosition.BottomRight:
                        xPos = this.Width - _renderingControl.Width;
                        yPos = this.Height - _renderingControl.Height;
                        break;
                    case VallaVelPosition.MidCenter:
                        xPos = (this.Width - _renderingControl.Width) / 2;
                        yPos = (this.Height - _renderingControl.Height) / 2;
                        break;
                    case VallaVelPosition.MidLeft:
                        xPos = 0;
                        yPos = (this.Height - _renderingControl.Height) / 2;
                        break;
                    case VallaVelPosition.MidRight:
                        xPos = this.Width - _renderingControl.Width;
                        yPos = (this.Height - _renderingControl.Height) / 2;
                        break;
                    case VallaVelPosition.TopCenter:
                        xPos = (this.Width - _renderingControl.Width) / 2;
                        yPos = 0;
                        break;
                    case VallaVelPosition.TopLeft:
                        xPos = 0;
                        yPos = 0;
                        break;
                    case VallaVelPosition.TopRight:
                        xPos = this.Width - _renderingControl.Width;
                        yPos = 0;
                        break;
                }
            }

            return new Point(xPos, yPos);
        }

        /// <summary>
        /// Without preferences the panel fills the form. With them, the preference screen size in
        /// output pixels is scaled to form pixels, with multiplication done before the integer
        /// division to keep precision. Example: form width 1920, ScreenWidth 1024 and
        /// OutputScreenWidth 1280 give 1920*1024/1280 = 1536.
        /// </summary>
        private Size GetDisplayControlSize(RVPreferencesDisplay displayPreferences)
        {
            int width  = 0;
            int height = 0;

            if (this.IsPreview)
            {
                width  = this.Width;
                height = this.Height;
            }
            else if (!this.UsePreferences) 
            {
                width  = this.Width;
                height = this.Height;
            }
            else if (this.UsePreferences)
            {
                Size displaySize = new Size(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight);
                if (displayPreferences.ScalePresentationToOutput)
                {
                    // When scaling to the output is on, the presentation size is first replaced by
                    // an aspect-fitted size from RVBOHelper.GetAspectRatioSize, and that size is
                    // then mapped onto the form.
                    displaySize = RVBOHelper.GetAspectRatioSize(new SizeF(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight), new SizeF(displayPreferences.OutputScreenWidth, displayPreferences.OutputScreenHeight));
                }

                width = this.Width * displaySize.Width / displayPreferences.OutputScreenWidth;
                height = this.Height * displaySize.Height/ displayPreferences.OutputScreenHeight;
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Form and panel get the same screen colour, so any area of the form not covered by the
        /// panel matches it; this replaces the designer's colour once the panel exists.
        /// </summary>
        private void SetBackgroundColor(RVPreferencesDisplay displayPreferences)
        {
            var screenColor = RVInterop.ConvertMediaColorToDrawingColor(displayPreferences.ScreenColor);
            this.BackColor  = screenColor;

            if (_renderingControl != null)
            {
                _renderingControl.BackColor = screenColor;
            }
        }
        #endregion

		#region Event
        
        private void _RenderingControl_Paint(object sender, PaintEventArgs e)
        {
            if (this.Refreshed != null)
            {
                this.Refreshed(this);
            }
        }

        private void _renderingControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.MouseMove != null)
            {
                this.MouseMove(sender, e);
            }
        }
        private void _renderingControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.MouseDown != null)
            {
                this.MouseDown(sender, e);
            }
        }
        #endregion	

		#region Resize at runtime
        
        /// <summary>
        /// Size must be set before Location, because the location math reads the panel's new width
        /// and height.
        /// </summary>
        private void ResizeRenderingControls(bool invalidateDisplay)
        {
            var displayPrefs = RVPreferences.GetInstance().Display;

            if (_renderingControl != null)
            {
                _renderingControl.Size     = this.GetDisplayControlSize(displayPrefs);
                _renderingControl.Location = this.GetDisplayControlLocation(displayPrefs);
            }
            if (invalidateDisplay)
            {
                this.Invalidate(true);
            }
        }

        #endregion

		#region Register PropertyChangedEvent
        
        /// <summary>
        /// Each preference that changes the panel size triggers a full resize and repaint. A
        /// position change only moves the panel, and a colour change recolours and repaints.
        /// </summary>
        private void AttachPrefsChangedHandlers()
        {
            _displayPrefsObserver = new PropertyObserver<RVPreferencesDisplay>(RVPreferencesDisplay.GetInstance());
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenWidth, (displayPrefs) =>
            {
                this.ResizeRenderingControls(true);
            });
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenHeight, (displayPrefs) =>
            {
                this.ResizeRenderingControls(true);
            });
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScalePresentationToOutput, (displayPrefs) =>
            {
                this.ResizeRenderingControls(true);
            });
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenPosition, (displayPrefs) =>
            {
                _renderingControl.Location = this.GetDisplayControlLocation(displayPrefs);
            });
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenColor, (displayPrefs) =>
            {
                this.SetBackgroundColor(displayPrefs);
                this.Invalidate(true);
            });
        }

        #endregion

		#region Size
        
        /// <summary>
        /// Maps a size given in output-screen pixels onto the form. Example: form height 1080,
        /// size.Height 720 and OutputScreenHeight 1080 give 720. If either dimension is zero the
        /// panel becomes 0x0. The location is then recomputed from the new size.
        /// </summary>
        private void SetSize(SizeF size)
        {
            int width = 0;
            int height = 0;
            var displayPrefs = RVPreferencesDisplay.GetInstance();
            if (size.Height != 0 && size.Width != 0)
            {
                // The product is cast to int before the integer division, so any fraction is
                // dropped at both steps.
                height = (int)(this.Height * size.Height) / displayPrefs.OutputScreenHeight;
                width = (int)(this.Width * size.Width) / displayPrefs.OutputScreenWidth;
            }
            _renderingControl.Size = new Size(width, height);
            Point rect = this.GetDisplayControlLocation(displayPrefs);
            _renderingControl.Location = rect;
            this.Invalidate(true);
        }
        #endregion

		#region Singleton

        private static RVDVDOutput _instance  = null;
        /// <summary>
        /// Builds the form on first call. Because FormClosing and Disposed both clear _instance, a
        /// call after the output closes returns a new form rather than the closed one.
        /// </summary>
        public static RVDVDOutput GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVDVDOutput();
            }

            return _instance;
        }

        #endregion

        #region Form Event Methods
        
        /// <summary>
        /// IsOutputOn is true from first display until the form closes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.IsOutputOn = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.IsOutputOn = true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lime;
            this.ClientSize = new System.Drawing.Size(372, 235);
            this.ControlBox = false;
            this.Name = "RVDVDOutput";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DVD Output";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        #region My Methods
        
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Win32 index for a window's owner handle, used with SetWindowLong in ShowOnScreen.
        /// </summary>
        private const int GWL_HWNDPARENT = -8;
        
        #endregion
	}
}
