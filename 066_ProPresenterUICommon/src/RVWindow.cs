/*
 * A WPF window base class that ties each window to the current session and lets the app intercept
 * the title-bar actions. The session comes from Thread.CurrentPrincipal as IRVSession. The window
 * adds itself to the session's OpenWindows when shown and removes itself when hidden or closed. On
 * load it is kept inside the session's main window. The system menu, minimize box and maximize box
 * are toggled through the Win32 style word; requested values are cached and applied again once the
 * native window exists. A message hook offers maximize, restore, minimize and close to Func<bool>
 * events, and the opt-in command sink re-dispatches chosen routed commands to another element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Runtime.InteropServices;
using ProPresenter.BO.Common;
using ProPresenter.UI.Common.Interface;
using System.Windows.Interop;
using System.Windows.Forms.Integration;

namespace ProPresenter.UI.Common
{
    public class RVWindow : System.Windows.Window, IRVControl
    {
        #region System Menu Functionality

        /// <summary>
        /// Win32 message and system-command identifiers; WndProc compares the message and the
        /// masked wParam against them.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MINIMIZE = 0xF020;
        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_RESTORE = 0xF120;
        private const int SC_CLOSE = 0xF060;
        private const int WM_ACTIVATEAPP = 0x001C;
        private const int WM_ACTIVE = 0x1;
        private const int WM_DEACTIVE = 0x0;

        private const int WS_MAXIMIZE = 0x01000000;
        private const int WS_MINIMIZE = 0x20000000;
        private const int WS_CLOSE = 0x00100000;
        private const int WM_CLOSE = 0x0010;

        /// <summary>
        /// Set once a close has been offered to WindowClosed, so a later WM_CLOSE for the same
        /// close does not raise it a second time. It is cleared when WindowClosed vetoes the close.
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// A true return marks the message handled, so the window's default processing never sees
        /// it. With several subscribers, only the last subscriber's return value counts.
        /// </summary>
        public event Func<bool> Maximized;
        public event Func<bool> Restored;
        public event Func<bool> Minimized;
        public event Func<bool> WindowClosed;

        public static IRVWindowManager WindowManager { get; set; }

        /// <summary>
        /// Reads and writes the window's style word, always at index GWL_STYLE in this class.
        /// </summary>
        [DllImport("user32", SetLastError = true)]
        static extern int SetWindowLong(IntPtr hWnd, int index, int newValue);

        [DllImport("user32", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int index);

        // Constants for the Windows API code    
        const int GWL_STYLE = (-16),
            WS_MINIMIZEBOX = 0x00020000,
            WS_MAXIMIZEBOX = 0x00010000,
            WS_SYSMENU = 0x00080000;

        #region SystemMenu Visible State
        /// <summary>
        /// Null means never set, so OnSourceInitialized leaves this style bit alone.
        /// </summary>
        private bool? _systemMenu = null;
        /// <summary>
        /// hide or display the default windows menu
        /// </summary>
        /// <value><c>true</c> if [system menu]; otherwise, <c>false</c>.</value>
        public bool SystemMenu
        {
            // Reads the live style word rather than the cached field, so it shows the window's
            // actual state.
            get
            {
                int windowStyle = GetWindowStyle();
                if ((windowStyle & WS_SYSMENU) == WS_SYSMENU)
                    return true;

                return false;
            }
            // Read-modify-write keeps every other style bit; for example, false clears only
            // 0x00080000 from the current style.
            set
            {
                int windowStyle = GetWindowStyle();
                if (value)
                    windowStyle |= WS_SYSMENU;
                else
                    windowStyle &= ~WS_SYSMENU;
                SetWindowStyle(windowStyle);

                // Cached so the value can be reapplied in OnSourceInitialized. A set made before
                // the native window exists has no handle to act on.
                _systemMenu = value;
            }
        }
        #endregion

        #region MinimizeBox Visible State
        /// <summary>
        /// Null means never set; same caching scheme as _systemMenu.
        /// </summary>
        private bool? _minimizeBox = null;

        /// <summary>
        /// hide or display minimize box
        /// </summary>
        /// <value><c>true</c> if [minimize box]; otherwise, <c>false</c>.</value>
        public bool MinimizeBox
        {
            get
            {
                int windowStyle = GetWindowStyle();
                if ((windowStyle & WS_MINIMIZEBOX) == WS_MINIMIZEBOX)
                    return true;

                return false;
            }
            // Changes only the WS_MINIMIZEBOX bit and caches the request for OnSourceInitialized.
            set
            {
                int windowStyle = GetWindowStyle();
                if (value)
                    windowStyle |= WS_MINIMIZEBOX;
                else
                    windowStyle &= ~WS_MINIMIZEBOX;
                SetWindowStyle(windowStyle);

                _minimizeBox = value;
            }
        }

        #endregion

        #region MaximizeBox Visible State
        /// <summary>
        /// Null means never set; same caching scheme as _systemMenu.
        /// </summary>
        private bool? _maximizeBox = null;

        /// <summary>
        /// hide or display maximize box
        /// </summary>
        /// <value><c>true</c> if [maximize box]; otherwise, <c>false</c>.</value>
        public bool MaximizeBox
        {
            get
            {
                int windowStyle = GetWindowStyle();
                if ((windowStyle & WS_MAXIMIZEBOX) == WS_MAXIMIZEBOX)
                    return true;

                return false;
            }
            // Changes only the WS_MAXIMIZEBOX bit and caches the request for OnSourceInitialized.
            set
            {
                int windowStyle = GetWindowStyle();
                if (value)
                    windowStyle |= WS_MAXIMIZEBOX;
                else
                    windowStyle &= ~WS_MAXIMIZEBOX;
                SetWindowStyle(windowStyle);

                _maximizeBox = value;
            }
        }

        #endregion

        /// <summary>
        /// set new window style
        /// </summary>
        /// <param name="windowStyle">new windoe style</param>
        private void SetWindowStyle(int windowStyle)
        {
            // The handle is only valid once the window's source has been initialized, so style
            // calls made earlier do not reach a window.
            var helper = new WindowInteropHelper(this);
            var handle = helper.Handle;
            SetWindowLong(handle, GWL_STYLE, windowStyle);
        }

        /// <summary>
        /// gets this window style.
        /// </summary>
        /// <returns></returns>
        private int GetWindowStyle()
        {
            var helper = new WindowInteropHelper(this);
            var handle = helper.Handle;
            var windowStyle = GetWindowLong(handle, GWL_STYLE);
            return windowStyle;
        }

        #endregion

        #region Routed Command Sink
        /// <summary>
        /// The element that listed commands are re-dispatched to. Nothing is redirected while it is
        /// null.
        /// </summary>
        public UIElement RoutedCommandSink { get; set; }
        /// <summary>
        /// Stays null until SetupCommandSink creates it. The sink handlers only exist after that
        /// call, so they never see it null.
        /// </summary>
        public List<RoutedCommand> CommandsToSink { get; private set; }
        #endregion

        #region Constructor

        public RVWindow()
        {
            Initialize();
        }

        #endregion

        #region Initialize Method
        private void Initialize()
        {
            // Lets the window get keyboard input when it is shown modeless from a Windows Forms
            // message loop.
            ElementHost.EnableModelessKeyboardInterop(this);

            IsVisibleChanged += RVWindow_IsVisibleChanged;
            Loaded += RVWindow_Loaded;
        }

        /// <summary>
        /// Clamps this window to 10 units inside the main window. The checks run top, left, right,
        /// bottom, so a later check wins. For example, with parent Left 100 and Width 800, a window
        /// with Left 850 and Width 200 gives 1050 ≥ 900, so Left becomes 690. A window wider than
        /// its parent, say Width 900 at Left 50, is moved to 110 and then to -10.
        /// </summary>
        private void RVWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Does nothing unless the thread principal is an IRVSession.
            var currentSession = System.Threading.Thread.CurrentPrincipal as IRVSession;
            if (currentSession != null)
            {
                var parent = currentSession.MainWindow;

                // keep this window within the bounds of the parent
                if (parent != null)
                {
                    // top
                    if (this.Top <= parent.Top)
                        this.Top = parent.Top + 10.0;

                    // left
                    if (this.Left <= parent.Left)
                        this.Left = parent.Left + 10.0;

                    // right
                    if (this.Left + this.Width >= parent.Left + parent.Width)
                        this.Left = parent.Left + parent.Width - this.Width - 10.0;

                    // bottom
                    if (this.Top + this.Height >= parent.Top + parent.Height)
                        this.Top = parent.Top + parent.Height - this.Height - 10.0;
                }
            }
        }

        private void RVWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Hiding removes the first matching entry. Each showing adds a new ActiveWindows
            // entry.
            if (!IsVisible)
            {
                var currentSession = System.Threading.Thread.CurrentPrincipal as IRVSession;
                if (currentSession != null)
                {
                    // Matches by Window.Equals, and only the first match is removed.
                    var aw = currentSession.OpenWindows.Where(item => item.Window.Equals(this)).FirstOrDefault();
                    if (aw != null)
                        currentSession.OpenWindows.Remove(aw);
                }
            }
            else
            {
                var currentSession = System.Threading.Thread.CurrentPrincipal as IRVSession;
                if (currentSession != null)
                {
                    var aw = new ActiveWindows(this);
                    currentSession.OpenWindows.Add(aw);
                }
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// The native window now exists, so cached style requests made earlier are applied here.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            if (_systemMenu != null)
            {
                SystemMenu = _systemMenu.Value;
            }

            if (_minimizeBox != null)
            {
                MinimizeBox = _minimizeBox.Value;
            }

            if (_maximizeBox != null)
            {
                MaximizeBox = _maximizeBox.Value;
            }

            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.EnsureHandle();

            // Null if the window is not hosted in an HwndSource; then no hook is added and the
            // four events are never raised.
            HwndSource source = PresentationSource.FromVisual(this) as HwndSource;
            if (source != null)
            {
                source.AddHook(WndProc);
            }
        }

        /// <summary>
        /// When an event returns true, that handler takes the action over. The message is
        /// suppressed and the matching style bit is updated by hand.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// The masked command id picks one of the four events; other ids pass through
			// untouched.
			if (msg == WM_SYSCOMMAND)
			{
				// The low four bits of wParam are used by the system, so they are masked off.
				var id = wParam.ToInt32() & 0xFFF0;
				if (id == SC_MAXIMIZE)
				{
					if (Maximized != null)
					{
						// invoke the event action
						handled = Maximized();

						// True means the handler took over, so the maximized style bit is set by
						// hand.
						if (handled) {
							// change the window style flag
							var newStyle = GetWindowStyle();
							newStyle |= WS_MAXIMIZE;
							SetWindowStyle(newStyle);
						}
					}
				}
				else if (id == SC_RESTORE)
				{
					if (Restored != null)
					{
						// invoke the event action
						handled = Restored();

						// Clears the maximized bit so the style no longer reads as maximized.
						if (handled) {
							// change the window style flag
							var newStyle = GetWindowStyle();
							newStyle &= ~WS_MAXIMIZE;
							SetWindowStyle(newStyle);
						}
					}
				}
				else if (id == SC_MINIMIZE)
				{
					if (Minimized != null)
					{
						// invoke the event action
						handled = Minimized();

						// Clears WS_MINIMIZE when the handler took over.
						if (handled) {
							// change the window style flag
							var newStyle = GetWindowStyle();
							newStyle &= ~WS_MINIMIZE;
							SetWindowStyle(newStyle);
						}
					}
				}
				else if (id == SC_CLOSE)
				{
					// Set before the event runs. If the close is let through, the WM_CLOSE that
					// follows sees the flag and does not raise WindowClosed again.
					flag = true;
					if (WindowClosed != null)
					{
						// invoke the event action
						handled = WindowClosed();

						// A vetoed close produces no WM_CLOSE, so the flag is reset to let the
						// next close attempt raise the event.
						if (handled)
						{
							flag = false;
							// change the window style flag
							var newStyle = GetWindowStyle();
							newStyle &= ~WS_CLOSE;
							SetWindowStyle(newStyle);
						}
					}
				}
			}
			else if (msg == WM_CLOSE)
            {
                // Covers closes that arrive as WM_CLOSE without an SC_CLOSE first. The flag is set
                // before the event runs, just as in the SC_CLOSE path.
                if(!flag)
                {
                    flag = true;
                    if (WindowClosed != null)
                    {
                        handled = WindowClosed();
                        if (handled)
                            flag = false;
                    }
                }
            }

			// Always returns zero; it only matters for messages marked handled.
			return IntPtr.Zero;
		}

        /// <summary>
        /// Stops a repeated Escape from calling Close again.
        /// </summary>
        bool _isClosing = false;

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Escape closes the window and marks the key handled, so it goes no further.
            if (e.Key == Key.Escape)
            {
                if (_isClosing)
                    return;

                _isClosing = true;

                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Drops the session entry before base.OnClosed raises Closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            var currentSession = System.Threading.Thread.CurrentPrincipal as IRVSession;
            if (currentSession != null)
            {
                var aw = currentSession.OpenWindows.Where(item => item.Window.Equals(this)).FirstOrDefault();
                if (aw != null)
                    currentSession.OpenWindows.Remove(aw);
            }

            base.OnClosed(e);
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Gives any WPF window the same keyboard interop that RVWindow sets up in its constructor.
        /// </summary>
        public static void SetupKeyboard(Window instance)
        {
            ElementHost.EnableModelessKeyboardInterop(instance);
        }

        public static void SetupOwnerToMainWindow(Window instance)
        {
            var currentSession = System.Threading.Thread.CurrentPrincipal as IRVSession;
            // The main window becomes the owner only when it is visible. Otherwise the window just
            // opens centered on screen.
            if (currentSession != null && currentSession.MainWindow != null && currentSession.MainWindow.IsVisible)
            {
                // setup the owner of this window so that we don't have a random window issues
                instance.Owner = currentSession.MainWindow;
            }
            else
            {
                instance.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
        }

        /// <summary>
        /// Must be called for the sink to work. It creates the command list and registers handlers
        /// on the window, so commands routed through it can be redirected.
        /// </summary>
        public static void SetupCommandSink(RVWindow instance)
        {
            instance.CommandsToSink = new List<RoutedCommand>();
            CommandManager.AddCanExecuteHandler(instance, instance.CommandManager_CanExecute);
            CommandManager.AddExecutedHandler(instance, instance.CommandManager_Executed);
        }

        /// <summary>
        /// Only commands found in CommandsToSink get their CanExecute replaced. All others keep
        /// their normal routing result.
        /// </summary>
        void CommandManager_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (RoutedCommandSink != null && e.Command is RoutedCommand)
            {
                var rc = e.Command as RoutedCommand;
                if (CommandsToSink.Contains(rc))
                {
                    // Re-runs the query with RoutedCommandSink as the target, so the answer comes
                    // from the sink's command bindings.
                    e.CanExecute = rc.CanExecute(e.Parameter, RoutedCommandSink);
                }
            }
        }

        void CommandManager_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (RoutedCommandSink != null && e.Command is RoutedCommand)
            {
                var rc = e.Command as RoutedCommand;
                if (CommandsToSink.Contains(rc))
                {
                    // Executes the command against RoutedCommandSink instead of the original
                    // target.
                    rc.Execute(e.Parameter, RoutedCommandSink);
                }
            }
        }

        #endregion        
    }
}
