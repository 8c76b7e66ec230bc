#region Namespaces
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.ComponentModel;
using System.ServiceProcess;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.LicenseControl;
using RVTM = Ionic.Zip;
using ProPresenter.Common;
using System.Threading;
using System.Timers;
using ProPresenter.Common.WpfHelpers;
using System.Collections.Concurrent;
using LP = ProPresenter.BO.Tools.Properties;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
#endregion

namespace ProPresenter.BO.Tools
{
    /// <summary>        
    /// This class is used to manage everything related Master/Slave mode     
    /// </summary>    
    public class RVMasterSlaveManager
    {
        #region Constants
        /// <summary>
        /// Length of the timed master trial started by ActivateMasterDemo; it is converted to
        /// milliseconds for the timer interval, so 10 gives 600000.
        /// </summary>
        private const Int32 MASTER_CONTROL_DEMO_TIME_LIMIT = 10;    // In minutes
        #endregion

        #region Properties
        #region Instance
        /// <summary>
        /// Single shared instance created lazily by GetInstance; syncRoot guards its first
        /// creation.
        /// </summary>
        private static RVMasterSlaveManager _instance = null;
        private static Object syncRoot = new Object();
        #endregion

        #region _networkPrefs
        private RVPreferencesNetwork _networkPrefs;
        #endregion

        #region _controllerMode
        private RVMasterSlaveMode _controllerMode;
        #endregion

        #region _masterControl
        private RVMasterControl _masterControl;
        #endregion

        #region _slaveControl
        private RVSlaveControl _slaveControl;
        #endregion

        #region _initialSelectPresentationCommand        
        /// <summary>
        /// This command is used to send the selected presentation location to new slaves that connect while the master is running        
        /// </summary>
        private IRVMasterSlaveCommand _initialSelectPresentationCommand;
        #endregion

        #region _netService
        private NetService _netService;
        #endregion
        #endregion

        #region Events
        #region CommandReceived
        /// <summary>
        /// Invokes when the slave machine receive a command from the master
        /// </summary>
        public event EventHandler<RVMasterSlaveEventArgs> CommandReceived;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Private so GetInstance is the only way to create the manager; construction reads
        /// preferences and builds the controller for the current mode.
        /// </summary>
        private RVMasterSlaveManager()
        {
            Initialize();
        }
        #endregion

        #region Methods
        #region GetInstance
        /// <summary>
        /// This method is used to get the instance of this class
        /// </summary>        
        /// <returns>
        /// The instance of this class
        /// </returns>
        public static RVMasterSlaveManager GetInstance()
        {
            // Double-checked lock: the outer test skips locking once the instance exists, and the
            // inner test stops two threads that both passed the outer test from each creating an
            // instance.
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                    {
                        _instance = new RVMasterSlaveManager();
                    }
                }
            }

            return _instance;
        }
        #endregion

        #region OnMasterControlTimedOut
        /// <summary>
        /// Event handler for when the master control timed out
        /// </summary>
        public EventHandler MasterControlTimedOut;

        /// <summary>
        /// Invokes when master control demo timed out
        /// </summary>
        public void OnMasterControlTimedOut()
        {
            if (MasterControlTimedOut != null)
            {
                MasterControlTimedOut(this, new EventArgs());
            }
        }
        #endregion

        #region Initialize
        /// <summary>        
        /// This method is used to initialize this class        
        /// </summary> 
        private void Initialize()
        {            
            // Network preferences
            this._networkPrefs = RVPreferencesNetwork.GetInstance();
            // The mode must be cached before SwitchMasterSlaveMode runs, because that method
            // branches on _controllerMode rather than reading preferences.
            this._controllerMode = this._networkPrefs.MasterSlaveMode;
            // Later mode changes reach SwitchMasterSlaveMode through this handler, so the manager
            // must be subscribed before any mode change is made.
            this._networkPrefs.PropertyChanged += this.NetworkPreferences_PropertyChanged;

            // Create controller
            this.SwitchMasterSlaveMode();
        }
        #endregion

        #region ActivateMasterDemo
        // Timer for MasterControl demo
        private Lazy<System.Windows.Forms.Timer> _demoTimer = new Lazy<System.Windows.Forms.Timer>(() => { return new System.Windows.Forms.Timer(); });

        /// <summary>        
        /// This method is used to activate the master control demo for a limited time        
        /// </summary> 
        public void ActivateMasterDemo()
        {
            // A Windows Forms timer raises Tick on the UI thread, so the expiry handler can change
            // preferences and raise MasterControlTimedOut without marshalling.
            this._demoTimer.Value.Interval = (Int32)TimeSpan.FromMinutes(MASTER_CONTROL_DEMO_TIME_LIMIT).TotalMilliseconds;            
            // Removing before adding keeps exactly one Tick handler when the trial is activated
            // more than once; setting Enabled again restarts the full interval.
            this._demoTimer.Value.Tick -= this.DemoTimer_Tick;
            this._demoTimer.Value.Tick += this.DemoTimer_Tick;
            this._demoTimer.Value.Enabled = true;
            this._networkPrefs.IsMasterControlActivated = true;
        }

        /// <summary>
        /// The trial is one-shot: deactivation disables the timer before listeners are told it has
        /// timed out.
        /// </summary>
        private void DemoTimer_Tick(Object sender, EventArgs e)
        {
            this.DeactivateMasterControlDemo();
            this.OnMasterControlTimedOut();            
        }

        public void DeactivateMasterControlDemo()
        {
            this._demoTimer.Value.Enabled = false;
            // Setting the mode back to StandAlone raises MasterSlaveMode on the preferences, which
            // makes this manager tear down the master through NetworkPreferences_PropertyChanged.
            this._networkPrefs.MasterSlaveMode = RVMasterSlaveMode.StandAlone;
            this._networkPrefs.IsMasterControlActivated = false;            
        }
        #endregion

        #region SwitchMasterSlaveMode
        /// <summary>        
        /// This method is used to switch between different node modes        
        /// </summary> 
        private void SwitchMasterSlaveMode()
        {
            if (this._controllerMode == RVMasterSlaveMode.Master)
            {
                // Only one role is held at a time, so any slave connection is closed before a
                // master is created.
                this.DisconnectSlave();

                // Saved slaves are reset to unavailable and unhooked; each is marked available
                // again and re-hooked only when discovery adds a matching node to SlaveNodeList.
                foreach (RVSlaveInfo s in this._networkPrefs.SlaveCollection)
                {
                    s.PropertyChanged -= this.RVSlaveInfo_PropertyChanged;
                    s.IsAvailable = false;
                    s.IsConnected = false;
                }

                // The collection handler must be attached before discovery runs, or slaves found
                // early would never be matched to saved entries.
                this._masterControl = new RVMasterControl();
                this._masterControl.SlaveNodeList.CollectionChanged += 
                    this.SlaveNodeList_CollectionChanged;                                
            }
            else if (this._controllerMode == RVMasterSlaveMode.Slave)
            {
                this.DisconnectMaster();

                // Setup slave port number
                UInt32 portNum = 0;
                Int32 port;

                // A missing or unparsable port falls back to a random one, which is saved so the
                // slave keeps the same port on the next switch into this mode.
                if (!String.IsNullOrWhiteSpace(this._networkPrefs.SlavePort) && UInt32.TryParse(this._networkPrefs.SlavePort, out portNum))
                {
                    // TryParse accepts values above Int32.MaxValue, which wrap to a negative
                    // number in this cast.
                    port = (Int32)portNum;
                }
                else
                {
                    // Next treats its upper bound as exclusive, so the port lies in 0 to 65534.
                    port = new Random().Next(0, 65535);
                    this._networkPrefs.SlavePort = port.ToString();
                }

                // Setup slave name
                if (String.IsNullOrWhiteSpace(this._networkPrefs.SlaveName))
                {
                    // An empty slave name falls back to the machine name and is saved.
                    this._networkPrefs.SlaveName = Environment.MachineName;
                }

                this._slaveControl = new RVSlaveControl(this._networkPrefs.SlaveName, port);                
                this._slaveControl.DataReceived -= this.SlaveControl_DataReceived;
                this._slaveControl.DataReceived += this.SlaveControl_DataReceived;
                // Publishing also opens the listener; if either step fails, _slaveControl is
                // cleared again.
                this.PublishSlaveControl();                             
            }
            else
            {
                // Stand-alone and any other mode keep neither role.
                this.DisconnectMaster();
                this.DisconnectSlave();
            }
        }
        #endregion

        /// <summary>
        /// Handles commands a master sends through the master control web socket the same way as
        /// those from the slave connection.
        /// </summary>
        public void MasterControlSlaveServer_DataReceived(string dataString)
        {
            SlaveControl_DataReceived(this, new RVSlaveDataReceivedEventArgs(dataString));
        }

        #region SlaveControl_DataReceived
        /// <summary>        
        /// Handle the data received from slave connection (Stand-alone Slave/Slave Node Mode only)        
        /// </summary> 
        /// <param name="sender">
        /// Object that invokes this method
        /// </param>
        /// <param name="e">
        /// Data received from master
        /// </param>
        private void SlaveControl_DataReceived(object sender, RVSlaveDataReceivedEventArgs e)
        {
            // Distribute received commands to the observers
            if (!String.IsNullOrEmpty(e.DataString))
            {
                try
                {
                    // Get commands from data string
                    String[] commands = RVMasterSlaveCommandHeadersHandler.RemoveHeaders(e.DataString);                    

                    // Get commands
                    foreach (String str in commands.Where(item => !String.IsNullOrEmpty(item)))
                    {
                        // Get xml from string
                        XElement commandXml = XElement.Parse(str);

                        // Get command
                        IRVMasterSlaveCommand command = null;
                        // Element names not listed leave command null, and that null is still
                        // passed to CommandReceived.
                        switch (commandXml.Name.ToString())
                        {
                            case "RVNodeActionSelectPresentation":
                                command = new RVNodeActionSelectPresentation
                                {
                                    PresentationLocation = commandXml.FirstAttribute.Value
                                };
                                break;
                            case "RVNodeActionSelectSlide":
                                command = new RVNodeActionSelectSlide
                                {
                                    SlideIndex = Int32.Parse(commandXml.FirstAttribute.Value)
                                };
                                break;
                            case "RVNodeActionSelectMediaBinItem":
                                command = new RVNodeActionSelectMediaBinItem
                                {
                                    MediaBinLocation = commandXml.FirstAttribute.Value
                                };
                                break;
                            case "RVNodeActionDisplayLogo":
                                command = new RVNodeClearCommand()
                                {
                                    Type = RVNodeClearCommandsType.RVNodeActionDisplayLogo
                                };
                                break;                            
                            case "RVNodeActionClearAll":
                                command = new RVNodeClearCommand()
                                {
                                    Type = RVNodeClearCommandsType.RVNodeActionClearAll
                                };
                                break;
                            case "RVNodeActionClearSlides":
                                command = new RVNodeClearCommand()
                                {
                                    Type = RVNodeClearCommandsType.RVNodeActionClearSlides
                                };
                                break;
                            case "RVNodeActionClearBackgrounds":
                                command = new RVNodeClearCommand()
                                {
                                    Type = RVNodeClearCommandsType.RVNodeActionClearBackgrounds
                                };
                                break;
                            case "RVNodeActionClearProps":
                                command = new RVNodeClearCommand()
                                {
                                    Type = RVNodeClearCommandsType.RVNodeActionClearProps
                                };
                                break;
                            case "RVNodeActionClearAudio":
                                command = new RVNodeClearCommand()
                                {
                                    Type = RVNodeClearCommandsType.RVNodeActionClearAudio
                                };
                                break;
                            case "RVNodeActionRollVideo":
                                command = new RVNodeActionRollVideo();
                                break;
                        }

                        // Send command
                        if (this.CommandReceived != null)
                        {
                            this.CommandReceived(null, new RVMasterSlaveEventArgs(command));
                        }
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                    // Rethrowing with "throw ex" resets the exception stack trace to this line;
                    // the full trace is kept only in the log entry.
                    throw ex;
                }
            }
        }
        #endregion

        #region SlaveNode_DataReceived
        /// <summary>        
        /// Handle the data received from slave connection (Master Node Mode only)        
        /// </summary> 
        /// <param name="sender">
        /// Object that invokes this method
        /// </param>
        /// <param name="e">
        /// Data received from master
        /// </param>
        private void SlaveNode_DataReceived(object sender, RVSlaveDataReceivedEventArgs e)
        {
            // The sender is expected to be a RVSlaveNode; any other sender gives null here and a
            // NullReferenceException on the next line.
            RVSlaveNode slaveNode = sender as RVSlaveNode;
            // The node is marked Received for any data, even a blank string, before the data is
            // parsed.
            slaveNode.PreRollStatus = FinishedPreRollStatus.Received;

            // Distribute received commands to the observers once no slave has a pending pre-roll
            if (!String.IsNullOrEmpty(e.DataString))
            {
                try
                {
                    // Get commands from data string
                    String[] commands = RVMasterSlaveCommandHeadersHandler.RemoveHeaders(e.DataString);

                    // Get commands                    
                    foreach (String str in commands.Where(item => !String.IsNullOrEmpty(item)))
                    {
                        // Get xml from string
                        XElement commandXml = XElement.Parse(str);

                        // Get command
                        IRVMasterSlaveCommand command = null;
                        switch (commandXml.Name.ToString())
                        {
                            case "RVNodeActionFinishedPreroll":
                                command = new RVNodeActionFinishedPreroll();
                                break;
                        }

                        // Send command
                        if (this.CommandReceived != null)
                        {
                            // The command is forwarded only once AnyPendingPreRollFinished returns
                            // false, so listeners hear the pre-roll result once rather than once
                            // per slave.
                            if (this._masterControl.AnyPendingPreRollFinished() == false)
                            {
                                this.CommandReceived(null, new RVMasterSlaveEventArgs(command));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                    throw ex;
                }
            }
        }
        #endregion

        #region DisconnectMaster
        /// <summary>
        /// This method disconnect master and shut down all slave nodes connections
        /// </summary>
        private void DisconnectMaster()
        {
            if (this._masterControl != null)
            {
                this._masterControl.SlaveNodeList.CollectionChanged -= 
                    this.SlaveNodeList_CollectionChanged;                
                this._masterControl.DisconnectConnection();
                this._masterControl = null;
            }
        }
        #endregion

        #region DisconnectSlave
        /// <summary>
        /// This method disconnect slave node and shut down slave's connection
        /// </summary>
        private void DisconnectSlave()
        {
            if (this._slaveControl != null)
            {
                this._slaveControl.DataReceived -= this.SlaveControl_DataReceived;
                this._slaveControl.DisconnectConnection();
                this._slaveControl = null;
                // The published service exists only when the slave published successfully; it is
                // stopped together with the slave connection.
                this._netService.RequestStop();
                this._netService = null;
            }
        }
        #endregion

        #region SlaveNodeList_CollectionChanged
        /// <summary>        
        /// This method is used to handle when new item is added to the Slave Node composition list during Master Node Mode only        
        /// </summary> 
        /// <param name="sender">
        /// Object that invokes this method
        /// </param>
        /// <param name="e">
        /// Node collection changed event argument
        /// </param>
        private void SlaveNodeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (RVSlaveNode slave in e.NewItems)
                {
                    // Look for a saved slave with the same name and port number
                    RVSlaveInfo p = this._networkPrefs.SlaveCollection.Where(node => node.Name == slave.Name && node.PortNumber == slave.Port)
                        .FirstOrDefault();
                    if (p != null)
                    {
                        p.IsAvailable = true;
                        p.IsConnected = false;

                        // Removing before adding keeps a single handler when the same saved slave
                        // is discovered again.
                        p.PropertyChanged -= this.RVSlaveInfo_PropertyChanged;
                        p.PropertyChanged += this.RVSlaveInfo_PropertyChanged;

                        // Auto reconnect saved slave nodes
                        if (p.AutoReconnect && slave.EstablishConnection())
                        {
                            // Setting IsConnected raises RVSlaveInfo_PropertyChanged, which may
                            // also send the current presentation; a slave can receive it once
                            // there and once again below.
                            p.IsConnected = true;

                            // Send initial select presentation command
                            if (this._masterControl != null && this._masterControl.IsRunning
                                && this._initialSelectPresentationCommand != null)
                            {
                                // Commands are sent one per line, ending in CRLF; the receiving
                                // side splits them with RemoveHeaders.
                                String sendThisCommand = this._initialSelectPresentationCommand.GetXml() + "\r\n";
                                this._masterControl.SendDataToSlave(slave, sendThisCommand);
                            }                            
                        }                        
                    }                    
                    else
                    {
                        RVSlaveInfo newSlaveInfo = new RVSlaveInfo(slave.Name, slave.Port);
                        newSlaveInfo.PropertyChanged -= this.RVSlaveInfo_PropertyChanged;
                        newSlaveInfo.PropertyChanged += this.RVSlaveInfo_PropertyChanged;
                        newSlaveInfo.IsAvailable = true;   

                        // New slaves are added as available but not connected; the user connects
                        // them by setting IsConnected.
                        this._networkPrefs.SlaveCollection.Add(newSlaveInfo);
                    }

                    // Catch and handle the data received from slave connection              
                    slave.DataReceived -= this.SlaveNode_DataReceived;
                    slave.DataReceived += this.SlaveNode_DataReceived;                                       
                }
            }   

            if (e.OldItems != null)
            {
                foreach (RVSlaveNode slave in e.OldItems)
                {
                    RVSlaveInfo p = this._networkPrefs.SlaveCollection.Where(node => node.Name == slave.Name && node.PortNumber == slave.Port)
                        .FirstOrDefault();
                    if (p != null)
                    {
                        p.IsAvailable = false;
                        p.PropertyChanged -= this.RVSlaveInfo_PropertyChanged;
                    }                

                    // Stop handling the data received from slave connection              
                    slave.DataReceived -= this.SlaveNode_DataReceived;      
                    // A departing node is unhooked before it is disconnected, so no data from it
                    // is handled after removal.
                    slave.DisconnectConnection();
                }
            }
        }
        #endregion

        #region RVSlaveInfo_PropertyChanged
        /// <summary>        
        /// This method is used to deal with the property change of RVSlaveInfo        
        /// </summary> 
        /// <param name="sender">
        /// Object that invokes this method
        /// </param>
        /// <param name="e">
        /// Property changed event argument
        /// </param>
        private void RVSlaveInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
            // Only IsConnected is handled; it is how a saved slave is connected or disconnected
            // from the preferences.
            if (e.PropertyName == "IsConnected" && this._masterControl != null)
            {
                RVSlaveInfo slaveInfo = sender as RVSlaveInfo;

                RVSlaveNode slaveNode = this._masterControl.SlaveNodeList.Where(slave => slave.Name == slaveInfo.Name && slave.Port == slaveInfo.PortNumber).FirstOrDefault();
                if (slaveNode != null)
                {
                    if (slaveInfo.IsConnected && !slaveNode.IsConnected)
                    {
                        // IsConnected is set again from the result, so a failed connection turns
                        // the flag back off; that change raises this handler once more, with the
                        // two connection states now matching.
                        slaveInfo.IsConnected = slaveNode.EstablishConnection();
                    }
                    else if (!slaveInfo.IsConnected && slaveNode.IsConnected)
                    {
                        slaveNode.DisconnectConnection();
                    }

                    // Send initial select presentation command
                    if (this._masterControl.IsRunning && this._initialSelectPresentationCommand != null)
                    {
                        String sendThisCommand = this._initialSelectPresentationCommand.GetXml() + "\r\n";
                        this._masterControl.SendDataToSlave(slaveNode, sendThisCommand);
                    }                    
                }
                else
                {
                    // A saved slave with no node on the network is unhooked and marked offline.
                    slaveInfo.PropertyChanged -= this.RVSlaveInfo_PropertyChanged;
                    slaveInfo.IsAvailable = false;
                    slaveInfo.IsConnected = false;
                }
            }
        }
        #endregion

        #region NetworkPreferences_PropertyChanged
        /// <summary>        
        /// This method is used to handle the change in network preferences        
        /// </summary> 
        /// <param name="sender">
        /// Object that invokes this method
        /// </param>
        /// <param name="e">
        /// Property changed event argument
        /// </param>
        private void NetworkPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "MasterSlaveMode":
                    this._controllerMode = this._networkPrefs.MasterSlaveMode;
                    this.SwitchMasterSlaveMode();
                    break;
            }
        }
        #endregion

        #region PublishSlaveControl
        /// <summary>        
        /// This method is used to establish the connection between and publish the service (only to be used in Slave Mode)        
        /// </summary> 
        private void PublishSlaveControl()
        {
            // The checks run left to right: an open connection is never reopened, and the Bonjour
            // status is checked only after the connection succeeds.
            if (!this._slaveControl.IsConnected && this._slaveControl.EstablishConnection()
                && this.CheckBonjourServiceStatus())
            {
                // The empty domain string and the "_rvpro_node._tcp" type are how masters discover
                // this slave.
                this._netService = new NetService("", "_rvpro_node._tcp", this._slaveControl.Name, this._slaveControl.Port);
                this._netService.Publish();
            }
            else
            {
                this._slaveControl = null;
            }
        }
        #endregion
        #region CheckBonjourServiceStatus
        /// <summary>        
        /// This method is used to check if bonjour service is not inactive and can communicate        
        /// </summary> 
        private Boolean CheckBonjourServiceStatus()
        {
            Boolean result = true;

            Boolean hasServiceFound = false;
            ServiceController[] scServices;
            scServices = ServiceController.GetServices();
            foreach (ServiceController scTemp in scServices)
            {
                // Matching is on the exact service name; a service that exists but is stopped
                // fails the check without a message box.
                if (scTemp.ServiceName == "Bonjour Service")
                {
                    hasServiceFound = true;

                    // Service has found
                    if (scTemp.Status == ServiceControllerStatus.Stopped)
                    {
                        result = false;
                    }

                    break;
                }
            }

            // Service couldn't found
            if (!hasServiceFound)
            {
                // A message box is shown only when the service is not installed at all.
                MessageBox.Show(LP.Resources.BONJOUR_ERROR, LP.Resources.CAPTION_MASTERSLAVE_BONJOUR_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);                
                result = false;
            }

            return result;
        }
        #endregion

        #region SendCommand
        /// <summary>        
        /// This method is used to send command to different node connections based on node mode        
        /// </summary> 
        /// <param name="command">
        /// Command to be sent
        /// </param>
        public void SendCommand(IRVMasterSlaveCommand command)
        {
            // The last selected presentation is kept even when no master is running, so slaves
            // that connect later can be sent it.
            if (command is RVNodeActionSelectPresentation)
            {
                this._initialSelectPresentationCommand = command;
            }

            // Commands are dropped unless the master exists and is running.
            if (this._masterControl != null && this._masterControl.IsRunning)
            {
                String sendThisCommand = command.GetXml() + "\r\n";
                
                this._masterControl.SendDataToSlave(sendThisCommand);
            }
        }
        #endregion

        #region SendCommandToMaster
        /// <summary>        
        /// This method is used to send command to master node through its connection (Node Mode only)        
        /// </summary> 
        /// <param name="command">
        /// Command to be sent
        /// </param>
        public void SendCommandToMaster(IRVMasterSlaveCommand command)
        {
            // Commands are dropped when this machine is not a slave or when publishing failed.
            if (this._slaveControl != null)
            {
                String sendThisCommand = command.GetXml() + "\r\n";

                this._slaveControl.SendData(sendThisCommand);
            }
        }
        #endregion
        #endregion
    }
}
