/*
 * Turns a host WinForms control into a rendering surface for output or preview. The constructor
 * tags the host with the device, hooks the host's dispose, paint, resize and mouse events, and
 * puts a child Panel inside it. The Panel is sized and placed from the shared display preferences.
 * When browser visibility becomes Visible on a non-preview device, an RVRenderingControl replaces
 * the Panel as the host's only child; any other value disposes that control and puts the Panel
 * back. Layout is recomputed when the host resizes, when UsePreferences changes, or when an
 * observed display preference changes. Paint, mouse and dispose events from the host and its
 * children are re-raised as the device's own events, which RVDeviceManager subscribes to.
 */
using System;
using ProPresenter.BO.Common;
using System.Windows.Forms;
using System.Drawing;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.RenderingEngine.Controller.PowerPointController;
using ProPresenter.BO.Common.Preferences;
using System.Windows;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class RVDevice
    {        
        #region events

        /// <summary>
        /// Raised from the host's Disposed handler after IsValid has been set false.
        /// RVDeviceManager uses it to remove the device's dictionary entry.
        /// </summary>
        public event EventHandler DeviceDisposed;
        /// <summary>
        /// Raised on every paint of the host, the Panel or the web control. It passes this device
        /// rather than the control that painted.
        /// </summary>
        public event Action<RVDevice> Refreshed;
        /// <summary>
        /// Mouse events pass on the original sender, so handlers receive whichever of the host,
        /// Panel or web control got the input, not the device.
        /// </summary>
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseDown;
        
        #endregion

        #region Public Members

        public RVDeviceManager DeviceManager
        {
            get
            {
                return _deviceManager;
            }
            set
            {
                if (_deviceManager != value)
                {
                    RVDeviceManager oldValue = value;
                    // A change is refused while the current manager still lists this device. It is
                    // also refused when the incoming manager (held in oldValue) does not already
                    // list it. RVDeviceManager therefore adds to its dictionary before assigning
                    // itself, and removes the entry before assigning null.
                    if (_deviceManager != null && _deviceManager.RegisteredDevices.ContainsValue(this))
                        return;
                    if (oldValue != null && !oldValue.RegisteredDevices.ContainsValue(this))
                        return;
                    _deviceManager = value;
                    // Refreshing the Panel repaints it, and the paint handler then raises
                    // Refreshed.
                    this.RenderingControl.Refresh();
                }
            }
        }

        public SizeF RenderingSize
        {
            get
            {
                return (_deviceSize);
            }

            set
            {
                // Equal sizes are ignored, so SetSize and its host invalidation run only on a real
                // change.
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

        public Visibility BrowserVisibility
        {
            get
            {
                // While a web control exists, its own visibility overwrites the cached value.
                // Otherwise the last assigned value is returned.
                if (_webControl != null)
                    _browserVisibility = _webControl.BrowserVisibility;
                return _browserVisibility;
            }

            set
            {
                // Only a changed value swaps or disposes the web control.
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
                // Null when no web control exists.
                Uri uri = null;
                if (_webControl != null)
                    uri = _webControl.WebSource;
                return uri;
            }

            set
            {
                // Assigning a source with no web control present is silently dropped, so callers
                // must make the browser visible first.
                if (_webControl != null)
                    _webControl.WebSource = value;
            }
        }

        /// <summary>
        /// Preview devices always fill the whole host and never get a web control. Close does not
        /// touch PowerPoint for them, and the manager skips them for front, visibility and
        /// CloseOutput.
        /// </summary>
        public bool IsPreview
        {
            get;
            set;
        }

        public int ParentScreen
        {
            get
            {
                return _parentScreen;
            }
        }

        public IntPtr DeviceHandle
        {
            get
            {
                // Reading Handle makes WinForms create the Panel's window handle if it does not
                // exist yet.
                IntPtr pHandle = IntPtr.Zero;
                if(_renderingControl != null)
                    pHandle = _renderingControl.Handle;
                return pHandle;
            }
        }

        public bool IsValid
        {
            get
            {
                // False once the host control is disposed or the flag has been cleared. The
                // manager switches the browser only on valid devices.
                return(!_displayControl.IsDisposed && _isValid);
            }

            set
            {
                _isValid = value;
            }
        }

        private bool _usePreferences = true;
        public bool UsePreferences
        {
            get { return _usePreferences; }
            // In the constructor the Panel does not exist yet, so only the flag is stored. Later
            // changes re-lay out and recolour the surface immediately.
            set
            {
                _usePreferences = value;
                if (_renderingControl != null)
                {
                    RVPreferencesDisplay displayPreferences = RVPreferences.GetInstance().Display;
                    ResizeRenderingControls(false);
                    SetBackgroundColor(displayPreferences);
                }
            }
        }
        
        #endregion

        #region Private Members
        /// <summary>
        /// Host control given to the constructor. Its Controls collection holds exactly one child:
        /// the Panel or the web control.
        /// </summary>
        private Control _displayControl;
        private int _parentScreen;
        private Panel _renderingControl;
        private SizeF _deviceSize;
        /// <summary>
        /// Null except while the browser is visible on a non-preview device.
        /// </summary>
        private RVRenderingControl _webControl;
        /// <summary>
        /// Observer whose registered handlers resize, move or recolour the surface when display
        /// preferences change.
        /// </summary>
        private PropertyObserver<RVPreferencesDisplay> _displayPrefsObserver;
        private RVDeviceManager _deviceManager;
        private bool _isValid = true;
        private Visibility _browserVisibility = Visibility.Collapsed;
        #endregion

        #region Constructors

        /// <summary>
        /// IsPreview is still false during construction, so the first layout follows the preference
        /// branch. It is recomputed on the next host resize or UsePreferences change. The Panel is
        /// created last, so setting UsePreferences here only records the flag.
        /// </summary>
        public RVDevice(Control targetingControl, int screeNumber)
        {
            _displayControl = targetingControl;
            targetingControl.Tag = this;
            _parentScreen = screeNumber;
            this.UsePreferences = true;
            AddEventHandler();

            AddDummyControl();
        }

        private void AddEventHandler()
        {
            // Removing each handler before adding it keeps a handler from being attached twice if
            // this method runs again.
            _displayControl.Disposed -= new EventHandler(_RenderingControl_Disposed);
            _displayControl.Disposed += new EventHandler(_RenderingControl_Disposed);
            _displayControl.Paint -= new PaintEventHandler(_RenderingControl_Paint);
            _displayControl.Paint += new PaintEventHandler(_RenderingControl_Paint);
            _displayControl.SizeChanged -= new EventHandler(_renderingControl_SizeChanged);
            _displayControl.SizeChanged += new EventHandler(_renderingControl_SizeChanged);
            _displayControl.MouseDown -= new MouseEventHandler(_renderingControl_MouseDown);
            _displayControl.MouseDown += new MouseEventHandler(_renderingControl_MouseDown);
            _displayControl.MouseMove -= new MouseEventHandler(_renderingControl_MouseMove);
            _displayControl.MouseMove += new MouseEventHandler(_renderingControl_MouseMove);
        }

        #endregion

        #region Private Methods
        private void AddDummyControl()
        {
            // Observers are attached before the Panel exists. The handlers therefore assume
            // AddDummyControl has completed before any preference changes.
            AttachPrefsChangedHandlers();
            RVPreferencesDisplay displayPreferences = RVPreferences.GetInstance().Display;
            _renderingControl = new Panel();
            _renderingControl.Paint += new PaintEventHandler(_RenderingControl_Paint);
            _renderingControl.MouseDown += new MouseEventHandler(_renderingControl_MouseDown);
            _renderingControl.MouseMove += new MouseEventHandler(_renderingControl_MouseMove);
            // Size must be set before location, because the location is computed from the Panel's
            // current width and height.
            _renderingControl.Size = GetDisplayControlSize(displayPreferences);            
            _renderingControl.Location = GetDisplayControlLocation(displayPreferences);
            SetBackgroundColor(displayPreferences);            
            // Clearing removes any existing children so that the Panel is the host's only child.
            _displayControl.Controls.Clear();
            _displayControl.Controls.Add(_renderingControl);
        }

        private void ResetBrowserVisibility(Visibility value)
        {
            // Only a non-preview device asked for Visible gets a web control. Preview devices and
            // Collapsed or Hidden values take the dispose path, which restores the Panel.
            if (!IsPreview && value == Visibility.Visible)
                CreateWebControl();
            else
                DisposeWebControl();
            if(IsPreview && _webControl != null)
                _webControl.BrowserVisibility = value;
        }

        private void SetBackgroundColor(RVPreferencesDisplay displayPreferences)
        {
            // The host is always black, so any margin around a scaled Panel appears black. The
            // Panel takes the preference screen colour only when preferences are in use; otherwise
            // it matches the host.
            if (UsePreferences)
            {
                _displayControl.BackColor = Color.Black;
                _renderingControl.BackColor = RVInterop.ConvertMediaColorToDrawingColor(displayPreferences.ScreenColor);
            }
            else
            {
                _displayControl.BackColor = Color.Black;
                _renderingControl.BackColor = _displayControl.BackColor;
            }
        }

        private Point GetDisplayControlLocation(RVPreferencesDisplay displayPreferences)
        {
            int x = 0;
            int y = 0;
            // Preview devices, devices ignoring preferences, a Panel not yet created, and unknown
            // positions all stay at (0,0). The Panel's size is also used when placing the web
            // control, since both receive the same size. Example: host 1920x1080, Panel 1440x1080,
            // MidCenter gives x=(1920-1440)/2=240 and y=0. A Panel larger than the host gives
            // negative offsets.
            if (!IsPreview && UsePreferences && _renderingControl != null)
            {
                switch (displayPreferences.ScreenPosition)
                {
                    case VallaVelPosition.BottomCenter:
                        x = (_displayControl.Width - _renderingControl.Width) / 2;
                        y = _displayControl.Height - _renderingControl.Height;
                        break;
                    case VallaVelPosition.BottomLeft:                        
                        x = 0;
                        y = _displayControl.Height - _renderingControl.Height;
                        break;
                    case VallaVelPosition.BottomRight:                        
                        x = _displayControl.Width - _renderingControl.Width;
                        y = _displayControl.Height - _renderingControl.Height;
                        break;
                    case VallaVelPosition.MidCenter:                        
                        x = (_displayControl.Width - _renderingControl.Width) / 2;
                        y = (_displayControl.Height - _renderingControl.Height) / 2;
                        break;
                    case VallaVelPosition.MidLeft:                        
                        x = 0;
                        y = (_displayControl.Height - _renderingControl.Height) / 2;
                        break;
                    case VallaVelPosition.MidRight:                        
                        x = _displayControl.Width - _renderingControl.Width;
                        y = (_displayControl.Height - _renderingControl.Height) / 2;
                        break;
                    case VallaVelPosition.TopCenter:                        
                        x = (_displayControl.Width - _renderingControl.Width) / 2;
                        y = 0;
                        break;
                    case VallaVelPosition.TopLeft:                        
                        x = 0;
                        y = 0;
                        break;
                    case VallaVelPosition.TopRight:
                        x = _displayControl.Width - _renderingControl.Width;
                        y = 0;
                        break;
                    default:
                        break;
                }
            }
            return (new Point(x, y));
        }

        private Size GetDisplayControlSize(RVPreferencesDisplay displayPreferences)
        {
            int w = 0;
            int h = 0;
            // Preview devices and devices ignoring preferences simply fill the host.
            if (IsPreview)
            {
                w = _displayControl.Width;
                h = _displayControl.Height;
            }
            else if (!UsePreferences)
            {
                w = _displayControl.Width;
                h = _displayControl.Height;
            }
            else
            {
                Size screenSize = new Size(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight);
                // With ScalePresentationToOutput set, the result of RVBOHelper.GetAspectRatioSize
                // for the screen and output sizes replaces the raw preference screen size.
                if(displayPreferences.ScalePresentationToOutput)
                    screenSize = RVBOHelper.GetAspectRatioSize((SizeF)(new Size(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight)), (SizeF)(new Size(displayPreferences.OutputScreenWidth, displayPreferences.OutputScreenHeight)));
                // Multiplying before dividing keeps integer precision; the result truncates.
                // Example: host 960x540, output 1920x1080, screen 1440x1080 gives
                // w=960*1440/1920=720 and h=540*1080/1080=540. A zero output width or height
                // throws DivideByZeroException.
                w = (_displayControl.Width * screenSize.Width) / displayPreferences.OutputScreenWidth;
                h = (_displayControl.Height * screenSize.Height) / displayPreferences.OutputScreenHeight;
            }
            return (new Size(w, h));
        }

        private void CreateWebControl()
        {
            // The web control is built once and reused until DisposeWebControl runs. Re-adding it
            // below always makes it the host's only child.
            if (_webControl == null)
            {
                RVPreferencesDisplay displayPrefs = RVPreferences.GetInstance().Display;
                _webControl = new RVRenderingControl();
                _webControl.BrowserVisibility = Visibility.Visible;
                _webControl.Paint += new PaintEventHandler(_RenderingControl_Paint);
                _webControl.MouseDown += new MouseEventHandler(_renderingControl_MouseDown);
                _webControl.MouseMove += new MouseEventHandler(_renderingControl_MouseMove);
                _webControl.Size = GetDisplayControlSize(displayPrefs);
                _webControl.Location = GetDisplayControlLocation(displayPrefs);
                // SetBackgroundColor colours the host and the Panel, not the web control.
                SetBackgroundColor(displayPrefs);
            }
            _displayControl.Controls.Clear();
            _displayControl.Controls.Add(_webControl);
        }

        private void DisposeWebControl()
        {
            if (_webControl != null)
            {
                // Handlers are detached before disposal so the disposed control no longer forwards
                // paint or mouse events.
                _webControl.Paint -= new PaintEventHandler(_RenderingControl_Paint);
                _webControl.MouseDown -= new MouseEventHandler(_renderingControl_MouseDown);
                _webControl.MouseMove -= new MouseEventHandler(_renderingControl_MouseMove);
                _webControl.Dispose();
                _webControl = null;
            }
            // The Panel is restored even when no web control existed, so this path also resets the
            // host's children.
            _displayControl.Controls.Clear();
            _displayControl.Controls.Add(_renderingControl);
        }

        void _RenderingControl_Disposed(object sender, EventArgs e)
        {
            // IsValid is cleared before the event is raised, so listeners already see the device
            // as invalid.
            this.IsValid = false;
            if (this.DeviceDisposed != null)
                this.DeviceDisposed(this, new EventArgs());
        }

        void _RenderingControl_Paint(object sender, PaintEventArgs e)
        {
            if (this.Refreshed != null)
                this.Refreshed(this);
        }

        void _renderingControl_SizeChanged(object sender, EventArgs e)
        {
            // A host resize recomputes size and location without forcing an extra invalidate.
            ResizeRenderingControls(false);
        }

        /// <summary>
        /// Recomputes both children from the same preferences. Preference-change handlers pass true
        /// so the host and its children repaint; the resize path passes false.
        /// </summary>
        private void ResizeRenderingControls(bool invalidateDisplay)
        {
            RVPreferencesDisplay displayPreferences = RVPreferences.GetInstance().Display;
            if(_renderingControl != null)
            {
                _renderingControl.Size = GetDisplayControlSize(displayPreferences);
                _renderingControl.Location = GetDisplayControlLocation(displayPreferences);
            }
            if (_webControl != null)
            {
                _webControl.Size = GetDisplayControlSize(displayPreferences);
                _webControl.Location = GetDisplayControlLocation(displayPreferences);
            }
            if(invalidateDisplay)
                _displayControl.Invalidate(true);
        }

        private void AttachPrefsChangedHandlers()
        {
            // Observes RVPreferencesDisplay.GetInstance(). Output screen width and height are not
            // observed, so changes to them take effect on the next host resize or RenderingSize
            // change.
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
            // A position change moves only the Panel, not the web control.
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenPosition, displayPrefs =>
                {
                    _renderingControl.Location = GetDisplayControlLocation(displayPrefs);
                });
            // A colour change recolours the surface and repaints the whole host tree.
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenColor, displayPrefs =>
                {
                    SetBackgroundColor(displayPrefs);
                    _displayControl.Invalidate(true);
                });            
        }

        void _renderingControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.MouseMove != null)
                this.MouseMove(sender, e);
        }

        void _renderingControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.MouseDown != null)
                this.MouseDown(sender, e);
        }

        public void Close()
        {
            // Non-preview devices close the active PowerPoint presentation through the controller
            // singleton before their controls go away.
            if (!IsPreview)
                RVPowerPointController.GetInstance().CloseActivePowerPointPresentation();
            if (_displayControl is Form)
            {
                Form form = _displayControl as Form;
                form.Close();
            }
            // Disposing the host raises its Disposed event. That clears IsValid and fires
            // DeviceDisposed, so the manager drops any remaining entry.
            _displayControl.Dispose();
            // Disposing a WinForms control also disposes its children. The IsDisposed checks skip
            // a child that the host already took down; the Panel is not a child while the web
            // control is shown.
            if (!_renderingControl.IsDisposed)
            {
                _renderingControl.Dispose();
                _renderingControl = null;
            }
            if (_webControl != null && !_webControl.IsDisposed)
            {
                _webControl.Dispose();
                _webControl = null;
            }
        }

        public void BringToFront()
        {
            // Does nothing once the host reference is null.
            if (_displayControl != null)
                _displayControl.BringToFront();
        }

        public void MakeVisible(bool bVisibility)
        {
            if (_displayControl != null)
                _displayControl.Visible = bVisibility;
        }

        /// <summary>
        /// Scales a requested size by the host-to-output ratio. Unlike GetDisplayControlSize, it
        /// ignores IsPreview and UsePreferences when sizing, though the location still follows
        /// those rules. A zero width or height collapses the Panel to 0x0. Example: host 960x540,
        /// output 1920x1080, size 1280x720 gives 640x360.
        /// </summary>
        private void SetSize(SizeF size)
        {
            
            int nWidth = 0;
            int nHeight = 0;
            RVPreferencesDisplay displayPreferences = RVPreferencesDisplay.GetInstance();

            if (size.Height != 0 && size.Width != 0)
            {
                // The float product is cast to int before the integer division by the output size.
                nHeight = (int)(_displayControl.Height * size.Height) / displayPreferences.OutputScreenHeight;
                nWidth = (int)(_displayControl.Width * size.Width) / displayPreferences.OutputScreenWidth;

            }
            _renderingControl.Size = new Size(nWidth, nHeight);
            _renderingControl.Location = GetDisplayControlLocation(displayPreferences);

            _displayControl.Invalidate(true);
        }
        
        #endregion        

        public static int _DeviceIDGeneration;
    }
}
