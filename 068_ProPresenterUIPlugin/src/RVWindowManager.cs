namespace ProPresenter.UI.Plugin
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Session;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Common.Interface;
    using ProPresenter.UI.Plugin.StageDisplay;
    using ProPresenter.UI.Plugin.ViewModel;
    using CancelEventArgs = System.ComponentModel.CancelEventArgs;
    using ProPresenter.UI.Plugin.StageNetwork;

    /// <summary>
    /// RVWindowManager - A simple class which tracks the application Window position
    /// </summary>
    public class RVWindowManager : IRVWindowManager
    {
        #region Windows Api

        /// <summary>
        /// Const to change window long pointer Handler
        /// </summary>
        private const int GWL_HWNDPARENT = -8;

        /// <summary>
        /// Specifies that the size of the window should not be changed.
        /// </summary>
        private const uint SWP_NOSIZE = 1;

        /// <summary>
        /// Specifies that the window should not be moved.
        /// </summary>
        private const uint SWP_NOMOVE = 2;

        /// <summary>
        /// for hiding windows
        /// </summary>
        private const uint SWP_HIDEWINDOW = 128;

        /// <summary>
        /// SWP_SHOWWINDOW
        /// </summary>
        private const uint SWP_SHOWWINDOW = 64;

        /// <summary>
        /// Mark the windows topmost
        /// </summary>
        static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);

        /// <summary>
        /// Mark the windows not topmost
        /// </summary>
        static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);

        /// <summary>
        /// Top of the stacking order
        /// </summary>
        static readonly IntPtr HWND_TOP = new IntPtr(0);

        /// <summary>
        /// Bottom of the stacking order
        /// </summary>
        static readonly IntPtr HWND_BOTTOM = new IntPtr(1);

        /// <summary>
        /// An external function used to Set a window's position within the stacking order
        /// </summary>
        /// <param name="hWnd">The window's handle</param>
        /// <param name="hWndInsertAfter">The handle used to determine the window's new position</param>
        /// <param name="X">New window position on the X axis</param>
        /// <param name="Y">New window position on the Y axis</param>
        /// <param name="cx">Window width</param>
        /// <param name="cy">Window height</param>
        /// <param name="uFlags">The action one takes</param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);


        /// <summary>
        /// This SetWindowLong call is used to set the owner of the
        /// window handle.
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <param name="dwNewLong"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        #endregion Windows Api

        /// <summary>
        /// Guards creation of the singleton in Initialize.
        /// </summary>
        private static object _syncLock = new object();

        private static RVWindowManager _instance;

        #region Member Variables

        // Hold onto a reference to the App 
        private IRVSession _session;

        // Hold onto references to the active dialogs
        private RVPreferencesDialog _activePreferencesDialog;

        // Hold onto a reference to the output window
        private Form _activeOutputWindow;

        /// <summary>
        /// Separate fields for the live stage display and the one opened for configuration, since
        /// both can exist and are stacked differently.
        /// </summary>
        private RVPro6StageDisplay _activeStageDisplay;
        private RVPro6StageDisplay _activeStageDisplayForConfig;
        private WindowInteropHelper _preferenceHelper;
        private WindowInteropHelper _stageDisplayHelper;
        private WindowInteropHelper _stageDisplayForConfigHelper;

        // The output window window handle
        private IntPtr _outputHandle;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// This is a singleton so this is a private constructor. The public
        /// version is GetInstance()
        /// </summary>
        private RVWindowManager()
        {
            // Set the window manager so that all the RVWindows
            // register themselves here.
            RVWindow.WindowManager = this;

            // get the session object in the thread context
            this._session = Thread.CurrentPrincipal as IRVSession;
            //get the network output information
            NetworkControlManager.Init();
        }

        /// <summary>
        /// Creates the singleton instance if it does not exist yet
        /// </summary>
        public static void Initialize()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVWindowManager();
                    }
                }
            }
        }

        /// <summary>
        /// Singleton Implementation for obtaining the instance of WindowManager
        /// </summary>
        /// <returns></returns>
        public static RVWindowManager GetInstance()
        {
            // GetInstance creates the instance on first use, so callers need not call Initialize
            // first.
            Initialize();
            return _instance;
        }

        #endregion Constructors

        #region Public Properties

        public Boolean IsPowerPointActive { set; get; }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Get the preference selected screen
        /// </summary>
        /// <returns>VallaVelInfo</returns>
        private static VallaVelInfo GetOutputScreen()
        {
            // get the session
            Thread.CurrentPrincipal = RVSessionManager.GetSessionObject();
            // GetOutputScreen replaces the thread principal with the session object;
            // GetStageDisplayScreen reads the principal without resetting it, so it relies on an
            // earlier call having set it.
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            // get the preference display screen
            return session.ProPreferences.Display.SelectedScreen;
        }

        // get the selected stage display screen
        private static VallaVelInfo GetStageDisplayScreen()
        {
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            return session.ProPreferences.Display.StageDisplayScreen;
        }
        /// <summary>
        /// Set or clear the topmost state of a window
        /// </summary>
        /// <param name="windowHandle"></param>
        /// <param name="markTopmost"></param>
        private static void SetWindowTopmost(IntPtr windowHandle, bool markTopmost)
        {
            if (markTopmost)
            {
                // NOMOVE and NOSIZE make the zero coordinates and sizes ignored; only the z-order
                // and visibility change.
                SetWindowPos(windowHandle, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_SHOWWINDOW);
            }
            else
            {
                SetWindowPos(windowHandle, HWND_NOTOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_SHOWWINDOW);
            }
        }

        #endregion Private Methods

        #region IRVWindowManager

        public void Register(Window instance)
        {
            if (instance == null)
            {
                // Null is rejected up front; otherwise the type checks below would silently do
                // nothing.
                throw new ArgumentException("The parameter named instance cannot be null.");
            }
            else
            {
                // AttachEvents removes before adding, so re-registering on every visibility change
                // never duplicates handlers.
                AttachEvents(instance);
            }

            // based on the control
            if (instance is RVPreferencesDialog)
            {
                this._activePreferencesDialog = instance as RVPreferencesDialog;
                this._preferenceHelper = new WindowInteropHelper(instance);

                // if the selected screen is primary one
                VallaVelInfo selectedScreen = GetOutputScreen();
                // if the selected screen is primary one
                VallaVelInfo stageDisplayScreen = GetStageDisplayScreen();

                // if there is a active stage scree
                if (this._activeStageDisplay != null && stageDisplayScreen.Primary)
                {
                    this.PositionStageDisplayWindow();
                }
                // if the output window is active
                else if (this._activeOutputWindow != null && selectedScreen.Primary)
                {
                    this.PositionOutputWindow();
                }
            }
            else if (instance is RVPro6StageDisplay)
            {
                RVPro6StageDisplay stageDisplay = instance as RVPro6StageDisplay;

                // if is is in configure mode
                if (stageDisplay.IsInConfigureMode)
                {
                    // register the configure stage display
                    this._activeStageDisplayForConfig = stageDisplay;
                    this._stageDisplayForConfigHelper = new WindowInteropHelper(stageDisplay);
                    // The WPF owner is cleared before the native owner is set and then restored,
                    // so both WPF and Win32 agree the main window owns the config display.
                    this._stageDisplayForConfigHelper.Owner = IntPtr.Zero;
                    RVWindowManager.SetWindowLong(this._stageDisplayForConfigHelper.Handle, GWL_HWNDPARENT, (int)this._session.MainWindowHandle);
                    this._stageDisplayForConfigHelper.Owner = this._session.MainWindowHandle;

                    this.PositionStageDisplayForConfigWindow();
                    // make sure it is not top most
                    SetWindowTopmost(this._stageDisplayForConfigHelper.Handle, false);
                }
                else
                {
                    this._activeStageDisplay = stageDisplay;
                    this._stageDisplayHelper = new WindowInteropHelper(stageDisplay);

                    VallaVelInfo stageDisplayScreen = GetStageDisplayScreen();

                    // The live stage display has no owner so it stacks independently of the main
                    // window.
                    this._stageDisplayHelper.Owner = IntPtr.Zero;
                    // position the window based on the selected screen
                    if (stageDisplayScreen.Primary)
                    {
                        this.PositionStageDisplayWindow();
                    }
                    else
                    {
                        // On a secondary screen, focus returns to the main window before the full
                        // z-order pass runs.
                        this.SetFocusToMainWindow();

                        this.ReorderWindows();
                    }
                }
            }
        }

        public void Register(Form instance)
        {
            if (instance == null)
            {
                throw new ArgumentException("The parameter named instance cannot be null.");
            }
            else
            {
                AttachEvents(instance);
            }
        }

        private void AttachEvents(Window instance)
        {
            instance.Closed -= new EventHandler(Window_Closed);
            instance.Closed += new EventHandler(Window_Closed);

            instance.Closing -= new System.ComponentModel.CancelEventHandler(Window_Closing);
            instance.Closing += new System.ComponentModel.CancelEventHandler(Window_Closing);

            instance.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(Window_IsVisibleChanged);
            instance.IsVisibleChanged += new DependencyPropertyChangedEventHandler(Window_IsVisibleChanged);
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Guards against an unexpected property value type before the cast below.
            if (!(e.NewValue is Boolean)) return;

            // Showing a window registers it and hiding unregisters it, so a hidden window leaves
            // the manager's state.
            if ((Boolean)e.NewValue)
                Register(sender as Window);
            else
            {
                Unregister(sender as Window);
                // keep listening so showing the window again registers it
                (sender as Window).IsVisibleChanged += new DependencyPropertyChangedEventHandler(Window_IsVisibleChanged);
            }
        }

        private void DetachEvents(Window instance)
        {
            instance.Closed -= new EventHandler(Window_Closed);
            instance.Closing -= new System.ComponentModel.CancelEventHandler(Window_Closing);
            instance.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(Window_IsVisibleChanged);
        }

        private void AttachEvents(Form instance)
        {
            instance.FormClosed -= new FormClosedEventHandler(Form_FormClosed);
            instance.FormClosed += new FormClosedEventHandler(Form_FormClosed);

            instance.FormClosing -= new FormClosingEventHandler(Form_FormClosing);
            instance.FormClosing += new FormClosingEventHandler(Form_FormClosing);
        }

        private void DetachEvents(Form instance)
        {
            instance.FormClosed -= new FormClosedEventHandler(Form_FormClosed);
            instance.FormClosing -= new FormClosingEventHandler(Form_FormClosing);
        }

        void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both Closing and Closed unregister; the second call finds the events already
            // detached but repeats the state reset.
            this.Unregister(sender as Window);
        }

        void Window_Closed(object sender, EventArgs e)
        {
            this.Unregister(sender as Window);
        }

        /// <summary>
        /// Left empty; attached and detached only so the Form pair mirrors the Window pair.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Unregister(sender as Form);
        }

        public void Unregister(Window instance)
        {
            if (instance == null)
            {
                throw new ArgumentException("The parameter named instance cannot be null.");
            }

            this.DetachEvents(instance);

            // according to the type of object 
            if (instance is RVPreferencesDialog)
            {
                // set the preference dialog reference to be null
                this._activePreferencesDialog = null;
                this._preferenceHelper = null;

                // Runs only when the dialog owned other windows; the method it calls has no body.
                if (instance.OwnedWindows.Count > 0)
                {
                    this.PositionStageDisplayOption();
                }

                // get the selected output screen
                VallaVelInfo selectedScreen = GetOutputScreen();
                VallaVelInfo stageDisplayScreen = GetStageDisplayScreen();

                // if the output window is active
                if (this._activeOutputWindow != null && selectedScreen.Primary)
                {
                    this._activeOutputWindow.Focus();
                }
                else if (this._activeStageDisplay != null && stageDisplayScreen.Primary)
                {
                    this._activeStageDisplay.Focus();
                }
                else
                {
                    this.SetFocusToMainWindow();
                }
            }
            else if (instance is RVPro6StageDisplay)
            {
                RVPro6StageDisplay stageDispaly = instance as RVPro6StageDisplay;
                if (stageDispaly.IsInConfigureMode)
                {
                    // clear the reference to the stage display variable
                    this._activeStageDisplayForConfig = null;

                    // if there is an active preference dialog
                    if (this._activePreferencesDialog != null)
                    {
                        // change the owned window to main window
                        this._activePreferencesDialog.Owner = null;
                        RVWindowManager.SetWindowLong(this._preferenceHelper.Handle, GWL_HWNDPARENT, (int)this._session.MainWindowHandle);
                        this._preferenceHelper.Owner = this._session.MainWindowHandle;
                        // make sure it is not top most
                        SetWindowTopmost(this._preferenceHelper.Handle, false);
                    }

                }
                else
                {
                    // make sure it is a right stage display;however, unlikely but it is a right way
                    if (instance != this._activeStageDisplay)
                    {
                        return;
                    }

                    // clear the reference to the stage display variable
                    this._activeStageDisplay = null;
                    this._stageDisplayHelper = null;

                    // take care of the output window wrt preference dialog 
                    if (this._activePreferencesDialog != null)
                    {
                        // change the owned window to main window
                        this._activePreferencesDialog.Owner = null;
                        RVWindowManager.SetWindowLong(this._preferenceHelper.Handle, GWL_HWNDPARENT, (int)this._session.MainWindowHandle);
                        this._preferenceHelper.Owner = this._session.MainWindowHandle;

                        // make sure it is not top most
                        SetWindowTopmost(this._preferenceHelper.Handle, false);

                        VallaVelInfo selectedScreen = GetOutputScreen();
                        // if the output window is active
                        if (this._activeOutputWindow != null && selectedScreen.Primary)
                        {
                            this.PositionOutputWindow();
                        }
                        else
                        {
                            this.SetFocusToMainWindow();
                        }
                    }
                    else
                    {
                        // set the position of the output window
                        VallaVelInfo selectedScreen = GetOutputScreen();
                        if (selectedScreen.Primary)
                        {
                            if (this._activeOutputWindow != null)
                            {
                                this._activeOutputWindow.Focus();
                            }
                            else
                            {
                                this.SetFocusToMainWindow();
                            }
                        }
                        else
                        {
                            this.SetFocusToMainWindow();
                        }
                    }
                }
            }
        }

        public void Unregister(Form instance)
        {
            if (instance == null)
            {
                throw new ArgumentException("The parameter named instance cannot be null.");
            }

            DetachEvents(instance);
        }

        #endregion IRVWindowManager

        #region Public Win Manager Methods

        /// <summary>
        /// Position the output window on the right screen
        /// </summary>
        private void PositionOutputWindow()
        {
            // The same preference decides topmost for the output, stage and config windows.
            Boolean topmost = this._session.ProPreferences.Display.OutputAtTopMostWindowLayer;

            // if there is an dialog, set the owner window based on whether the output window is topmost or not
            if (this._activePreferencesDialog != null)
            {
                // When output is not topmost, the dialog is owned by the output window so it stays
                // above it; when topmost, ownership moves to the main window.
                if (!topmost)
                {
                    // During stage-display customization the dialog's owner is left unchanged.
                    if (!RVPro6StageDisplayViewModel.GetInstance().IsBeingCustomized)
                    {
                        // The handle is truncated to int for SetWindowLong; this relies on the
                        // handle value fitting in 32 bits.
                        RVWindowManager.SetWindowLong(this._preferenceHelper.Handle, GWL_HWNDPARENT, (int)this._outputHandle);
                        this._preferenceHelper.Owner = this._outputHandle;
                    }
                }
                else
                {
                    RVWindowManager.SetWindowLong(this._preferenceHelper.Handle, GWL_HWNDPARENT, (int)this._session.MainWindowHandle);
                    this._preferenceHelper.Owner = this._session.MainWindowHandle;
                }
            }

            // set it to top most
            SetWindowTopmost(this._outputHandle, topmost);
        }

        /// <summary>
        /// Position the stage display on the right screen
        /// </summary>
        private void PositionStageDisplayWindow()
        {
            Boolean topmost = this._session.ProPreferences.Display.OutputAtTopMostWindowLayer;

            // if there is an dialog, set it owner window based on the topmost value
            if (this._activePreferencesDialog != null)
            {
                if (!topmost)
                {
                    if (!RVPro6StageDisplayViewModel.GetInstance().IsBeingCustomized)
                    {
                        RVWindowManager.SetWindowLong(this._preferenceHelper.Handle, GWL_HWNDPARENT, (int)(this._stageDisplayHelper.Handle));
                        this._preferenceHelper.Owner = this._stageDisplayHelper.Handle;
                    }
                }
                else
                {
                    RVWindowManager.SetWindowLong(this._preferenceHelper.Handle, GWL_HWNDPARENT, (int)this._session.MainWindowHandle);
                    this._preferenceHelper.Owner = this._session.MainWindowHandle;
                }
            }

            // Set window always on top mode.
            if (this._activeOutputWindow != null && this._activeOutputWindow.Visible)
            {
                // The output window is set first and the stage display second, so with equal
                // topmost state the stage display ends above it.
                SetWindowTopmost(this._outputHandle, topmost);
                SetWindowTopmost(this._stageDisplayHelper.Handle, topmost);
            }
            else
            {
                SetWindowTopmost(this._stageDisplayHelper.Handle, topmost);
            }
        }
        /// <summary>
        /// Position the stage display for config
        /// </summary>
        private void PositionStageDisplayForConfigWindow()
        {
            Boolean topmost = this._session.ProPreferences.Display.OutputAtTopMostWindowLayer;

            // Set window always on top mode.
            if (this._activeOutputWindow != null && this._activeOutputWindow.Visible)
            {
                // The order flips with topmost so that the config display ends above the output in
                // the non-topmost case and below it otherwise.
                if (topmost)
                {
                    SetWindowTopmost(this._stageDisplayForConfigHelper.Handle, topmost);
                    SetWindowTopmost(this._outputHandle, topmost);
                }
                else
                {
                    SetWindowTopmost(this._outputHandle, topmost);
                    SetWindowTopmost(this._stageDisplayForConfigHelper.Handle, topmost);
                }
            }
            else
            {
                SetWindowTopmost(this._stageDisplayForConfigHelper.Handle, topmost);
            }
        }

        /// <summary>
        /// position the stage display window based on the dialog open option
        /// </summary>
        private void PositionStageDisplayOption()
        {
        }

        /// <summary>
        /// Set the focus to main window
        /// We should not by default move to the app.mainwindow because sometimes some windows does not like previously opened window 
        /// to move to the mainindow, for ex: singlevideoconfigwindow
        /// </summary>
        private void SetFocusToMainWindow()
        {
            // Returns quietly when no session or main window exists, e.g. during start-up.
            if (this._session == null || this._session.MainWindow == null) return;
            this._session.MainWindow.Focus();
            // sometimes (based on excution sequencce)  window gets opened at the start up, in that case make it normal window
            if (this._session.MainWindow.WindowState == WindowState.Minimized)
                this._session.MainWindow.WindowState = WindowState.Maximized;
        }

        /// <summary>
        /// Reorder the windows based on the availability of
        /// multiple display.
        /// </summary>
        public void ReorderWindows()
        {
            // get the selected output screen
            
            VallaVelInfo selectedScreen = GetOutputScreen();
            // if the selected screen is primary one
            VallaVelInfo stageDisplayScreen = GetStageDisplayScreen();

            // if the output window is active
            if (this._activeOutputWindow != null && selectedScreen.Primary)
            {
                this.PositionOutputWindow();
            }
            else if (this._activeStageDisplay != null && stageDisplayScreen.Primary)
            { // if there is an active stage screen
                this.PositionStageDisplayWindow();
            }

            // Set the window z-order with respect to the screen order we are using
            this.SetOutputPositionOnSecoundaryDisplay();
            this.SetStageDisplayPositionOnSecoundaryDisplay();
        }

        /// <summary>
        /// Position the output window on the right screen
        /// </summary>
        public void SetOutputPositionOnSecoundaryDisplay()
        {
            // get the selected output screen
            VallaVelInfo selectedScreen = GetOutputScreen();
            Boolean topmost = this._session.ProPreferences.Display.OutputAtTopMostWindowLayer;

            // if the output window is active
            if (this._activeOutputWindow != null && !selectedScreen.Primary && this.IsPowerPointActive == false)
            {
                // set it to top most
                SetWindowTopmost(this._outputHandle, topmost);
            }
        }

        /// <summary>
        /// Set position of the stage display on the secondary display
        /// </summary>
        private void SetStageDisplayPositionOnSecoundaryDisplay()
        {
            // get the selected stage display screen
            VallaVelInfo stageDisplayScreen = GetStageDisplayScreen();
            Boolean topmost = this._session.ProPreferences.Display.OutputAtTopMostWindowLayer;

            // if there is an active stage screen
            if (this._activeStageDisplay != null && !stageDisplayScreen.Primary && this.IsPowerPointActive == false)
            {
                // set it to top most
                SetWindowTopmost(this._stageDisplayHelper.Handle, topmost);
            }
        }

        /// <summary>
        /// Set prefernece as a parent window
        /// If there is no Parent window
        /// set the input to topmost
        /// </summary>
        /// <param name="instance"></param>
        public void SetPreferencesAsParent(Window instance)
        {
            // With no preferences dialog the window is made topmost so it is not hidden behind
            // output windows.
            if (this._activePreferencesDialog != null)
            {
                instance.Owner = this._activePreferencesDialog;
            }
            else
            {
                instance.Topmost = true;
            }
        }
        #endregion Public Win Manager Methods
    }
}
