/*
 * Holds telestrator drawing state shared across the UI as one lazily created instance. That state
 * covers the local tool's size, color and type, separate values for a tool driven from the
 * network, the docked flag and the current presentation. LoadToolSettings picks the active tool
 * and pulls its saved size and color from the shared visual settings. After that, each ToolSize or
 * ToolColor change is written back to the settings of that same tool. The local properties raise
 * change events for bindings, while the network values are only clamped and stored.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVTelestratorViewModel : INotifyPropertyChanged
    {

        #region Static Members

        /// <summary>
        /// The lock object and the volatile field together give double-checked creation in
        /// Instance, so threads racing on first access build only one instance.
        /// </summary>
        private static object _lockObject = new object();
        private static volatile RVTelestratorViewModel _instance;

        #endregion

        #region Members

        /// <summary>
        /// The range that the ToolSize setter clamps to.
        /// </summary>
        private const double MIN_TOOL_SIZE = 0.01;
        private const double MAX_TOOL_SIZE = 1.0;

        private bool _isTelestratorViewDocked;

        private double _toolSize;
        private Color _toolColor;

        private TelestratorToolType _activeToolType;

        private Color _networkToolColor = Colors.White;
        private double _networkToolSize = 1.0;
        public TelestratorToolType _networkToolType;
        private RVPresentation _activePresentation;

        #endregion

        #region Constructors

        private RVTelestratorViewModel()
        {
            // Size 5 is written straight to the field, outside the 0.01 to 1.0 range the setter
            // enforces. It stays at 5 until a ToolSize assignment or LoadToolSettings replaces it.
            _toolSize = 5;
            _toolColor = Color.FromArgb(255, 255, 128, 0);
            Initialize();
        }

        #endregion

        #region Public Properties

        public static RVTelestratorViewModel Instance
        {
            get
            {
                // The outer check avoids the lock once the instance exists. The inner check stops
                // a thread that was waiting on the lock from creating a second instance.
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RVTelestratorViewModel();
                        }
                    }
                }
                return _instance;
            }
        }

        public bool IsTelestratorViewDocked
        {
            get
            {
                return _isTelestratorViewDocked;
            }
            set
            {
                _isTelestratorViewDocked = value;
                OnPropertyChanged("IsTelestratorViewDocked");
            }
        }

        public double ToolSize
        {
            get
            {
                return _toolSize;
            }
            set
            {
                // The raw value is compared before clamping. So with the size at 1.0, setting 3.0
                // still passes the check, clamps back to 1.0, rewrites the setting and raises the
                // event again.
                if (_toolSize != value)
                {
                    // Clamps into the MIN_TOOL_SIZE to MAX_TOOL_SIZE range, e.g. 2.5 stores 1.0
                    // and 0.001 stores 0.01.
                    _toolSize = value > MAX_TOOL_SIZE ? MAX_TOOL_SIZE
                        : (value < MIN_TOOL_SIZE ? MIN_TOOL_SIZE : value);

                    // Saves under the tool chosen by the last LoadToolSettings call. A type that
                    // matches no case saves nothing, but the event is still raised.
                    switch (_activeToolType)
                    {
                        case TelestratorToolType.Pen:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorPenToolSize = _toolSize;
                                break;
                            }
                        case TelestratorToolType.Circle:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorCircleToolSize = _toolSize;
                                break;
                            }
                        case TelestratorToolType.Spot:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorSpotToolSize = _toolSize;
                                break;
                            }
                        case TelestratorToolType.Laser:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorLaserToolSize = _toolSize;
                                break;
                            }
                    }

                    OnPropertyChanged("ToolSize");
                }
            }
        }

        public Color ToolColor
        {
            get
            {
                return _toolColor;
            }
            set
            {
                // Setting a color equal to the current one does nothing: no save and no event.
                if (_toolColor != value)
                {
                    _toolColor = value;

                    switch (_activeToolType)
                    {
                        case TelestratorToolType.Pen:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorPenToolColor = _toolColor;
                                break;
                            }
                        case TelestratorToolType.Circle:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorCircleToolColor = _toolColor;
                                break;
                            }
                        case TelestratorToolType.Spot:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorSpotToolColor = _toolColor;
                                break;
                            }
                        case TelestratorToolType.Laser:
                            {
                                RVProPresenterVisualSettings.GetInstance().TelestratorLaserToolColor = _toolColor;
                                break;
                            }
                    }

                    OnPropertyChanged("ToolColor");
                }
            }
        }

        public Color NetworkToolColor
        {
            get
            {
                return _networkToolColor;
            }
            set
            {
                // Stored without a change event, unlike ToolColor.
                _networkToolColor = value;
            }
        }

        public double NetworkToolSize
        {
            get
            {
                return _networkToolSize;
            }
            set
            {
                // Clamps to a range of 0.0001 through 1000, far wider than ToolSize's. For
                // example, 0 stores 0.0001 and 5000 stores 1000. No change event is raised.
                var t = Math.Min(1000, Math.Max(0.0001, value));

                _networkToolSize = t;
            }
        }

        public TelestratorToolType NetworkToolType
        {
            get
            {
                return _networkToolType;
            }
            set
            {
                _networkToolType = value;
            }
        }

        public RVPresentation ActivePresentation
        {
            get
            {
                return _activePresentation;
            }
            // Raises the event on every assignment, even when the value is unchanged.
            set
            {
                _activePresentation = value;
                OnPropertyChanged("ActivePresentation");
            }
        }

        #endregion

        #region Public Methods

        public void CloseAll()
        {
        }

        public void LoadToolSettings(TelestratorToolType toolType)
        {
            // The active type must be set first. The ToolSize and ToolColor assignments below save
            // to the settings of _activeToolType, so setting it later would copy this tool's
            // values into the previous tool's settings.
            _activeToolType = toolType;

            var visualSettings = RVProPresenterVisualSettings.GetInstance();

            switch (toolType)
            {
                case TelestratorToolType.Pen:
                    {
                        // Tell the xaml that these things changed
                        ToolSize = visualSettings.TelestratorPenToolSize;
                        // Each assignment raises its event only when the loaded value differs from
                        // the current one. A loaded size outside 0.01 to 1.0 is clamped, and the
                        // clamped value is saved back.
                        ToolColor = visualSettings.TelestratorPenToolColor;
                        break;
                    }
                case TelestratorToolType.Circle:
                    {
                        // Tell the xaml that these things changed
                        ToolSize = visualSettings.TelestratorCircleToolSize;
                        ToolColor = visualSettings.TelestratorCircleToolColor;
                        break;
                    }
                case TelestratorToolType.Spot:
                    {
                        // Tell the xaml that these things changed
                        ToolSize = visualSettings.TelestratorSpotToolSize;
                        ToolColor = visualSettings.TelestratorSpotToolColor;
                        break;
                    }

                case TelestratorToolType.Laser:
                    {
                        // Tell the xaml that these things changed
                        ToolSize = visualSettings.TelestratorLaserToolSize;
                        ToolColor = visualSettings.TelestratorLaserToolColor;
                        break;
                    }
            }
        }

        #endregion

        #region Private Methods

        private void Initialize()
        {
            LoadSettings();
            AttachEvents();
        }

        private void AttachEvents()
        {

        }

        private void LoadSettings()
        {
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means that a handler removed on another thread, between
            // the check and the call, cannot leave a null to invoke.
            var propChangedEvent = PropertyChanged;
            if (propChangedEvent != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                propChangedEvent(this, e);
            }
        }

        #endregion
    }
}
