/*
 * Holds the per-user state of a running session as a Windows principal: preferences, the main WPF
 * window and its dispatcher, the list of open windows, a PowerPoint automation object and a
 * first-launch flag. Construction fetches preferences and creates an empty window list. After that
 * the properties are plain get/set storage, except MainWindowHandle, which is read from MainWindow
 * on each call. Close shuts down PowerPoint if one was attached.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using System;
using System.Security.Principal;
using Microsoft.Office.Interop.PowerPoint;
using System.Windows.Interop;
using ProPresenter.BO.LicenseManager;
using System.Security.Cryptography;
using System.Windows.Threading;
using System.Windows;

namespace ProPresenter.BO.Session {
    public class ProPresenterWindowSession : WindowsPrincipal, IRVSession {
        #region Private Variables

        RVPreferences _Preferences = null;
        Window _MainWindow = null;
        Boolean _isFirstLaunch = false;
        RVObservableCollection<ActiveWindows> openWindows;

        #endregion

        #region Constructor
        /// <summary>
        /// The identity is cast with as, so anything other than a WindowsIdentity reaches the
        /// WindowsPrincipal constructor as null, which throws ArgumentNullException.
        /// </summary>
        public ProPresenterWindowSession(IIdentity identity)
            : base(identity as WindowsIdentity) {
            Initialize();
        }

        public ProPresenterWindowSession(WindowsIdentity identity)
            : base(identity) {
            Initialize();
        }

        void Initialize() {
            _Preferences = RVPreferences.GetInstance();
            openWindows = new RVObservableCollection<ActiveWindows>();
        }
        #endregion



        #region IRVSession Members
        public RVSessionType Type {
            get { return RVSessionType.Windows; }
        }

        public RVPreferences ProPreferences {
            get {
                return _Preferences;
            }
            set {
                _Preferences = value;
            }
        }


        /// <summary>
        /// Returns IntPtr.Zero when no main window is set; WindowInteropHelper also reports zero
        /// for a window whose native handle has not been created yet.
        /// </summary>
        public IntPtr MainWindowHandle {
            get {
                IntPtr MainWindowHandle = IntPtr.Zero;
                if (MainWindow != null) {
                    WindowInteropHelper MainWindowHelper = new WindowInteropHelper(MainWindow);
                    MainWindowHandle = MainWindowHelper.Handle;
                }
                return MainWindowHandle;
            }
        }

        public Window MainWindow {
            get {
                return _MainWindow;
            }
            set {
                _MainWindow = value;
            }
        }


        public Dispatcher MainDispatcher {
            get;
            set;
        }

        public RVObservableCollection<ActiveWindows> OpenWindows {
            get { return openWindows; }
        }

        public Microsoft.Office.Interop.PowerPoint.Application PowerPointApplication { get; set; }

        public Boolean IsFirstLaunch {
            get {
                return _isFirstLaunch;
            }
            set {
                _isFirstLaunch = value;
            }
        }

        /// <summary>
        /// Quit is called before the reference is cleared, so if Quit throws, the reference stays
        /// set; every exception is discarded, so Close itself never throws.
        /// </summary>
        public void Close() {
            try {
                if (PowerPointApplication != null) {
                    PowerPointApplication.Quit();
                    PowerPointApplication = null;
                }
            } catch { }
        }
        #endregion
    }

}
