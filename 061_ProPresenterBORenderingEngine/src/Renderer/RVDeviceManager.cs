/*
 * Keeps RVDevice objects in a dictionary keyed by each device's RenderingControl Panel, and fans
 * bulk operations out to them: sizing, browser switching, bring-to-front, visibility and closing.
 * Registration subscribes to a device's dispose and repaint events, links the device back to this
 * manager, and applies the current browser state. A device's disposal removes its entry, and each
 * repaint is forwarded through RefreshDevice. Preview devices survive CloseOutput and are skipped
 * by the front and visibility operations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class RVDeviceManager
    {
        #region Public Members

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers can change it directly.
        /// </summary>
        public Dictionary<Control, RVDevice> RegisteredDevices
        {
            get
            {
                return _registeredDevices;
            }
        }        

        public SizeF DeviceSize
        {
            get
            {
                return (_deviceSize);
            }

            set
            {
                // Only a changed size is pushed to every registered device.
                if (_deviceSize != value)
                {
                    _deviceSize = value;
                    SetSize();
                }
            }
        }

        /// <summary>
        /// Set only by SwitchBrowser. It decides the browser state given to devices registered
        /// afterwards.
        /// </summary>
        public bool IsWebBrowserEnabled
        {
            get
            {
                return (_isWebBrowserEnabled);
            }
            private set
            {
                _isWebBrowserEnabled = value;
            }
        }

        #endregion

        #region Private Members

        private Dictionary<Control, RVDevice> _registeredDevices;
        private SizeF _deviceSize = Size.Empty;
        private bool _isWebBrowserEnabled;
        
        #endregion

        #region Constructors

        public RVDeviceManager()
        {
            _registeredDevices = new Dictionary<Control, RVDevice>();            
        }
        #endregion

        #region Event Declarations
        public event Action<RVDevice> RefreshDevice;
        #endregion

        #region Public Methods

        public bool RegisterDevice(RVDevice deviceToRegister)
        {
            bool bStatus = false;
            // A device whose Panel is already a key is left untouched, and false is returned.
            if (!_registeredDevices.ContainsKey(deviceToRegister.RenderingControl))
            {
                deviceToRegister.DeviceDisposed -= new EventHandler(device_DeviceDisposed);
                deviceToRegister.DeviceDisposed += new EventHandler(device_DeviceDisposed);
                deviceToRegister.Refreshed -= new Action<RVDevice>(device_Refreshed);
                deviceToRegister.Refreshed += new Action<RVDevice>(device_Refreshed);
                // The entry must exist before DeviceManager is assigned, because the device's
                // setter accepts only a manager that already lists it.
                _registeredDevices.Add(deviceToRegister.RenderingControl, deviceToRegister);
                deviceToRegister.DeviceManager = this;
                deviceToRegister.BrowserVisibility = IsWebBrowserEnabled ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                bStatus = true;
            }
            return (bStatus);
        }

        /// <summary>
        /// Each device goes through RegisterDevice, which skips already-registered ones. Individual
        /// results are not collected.
        /// </summary>
        public bool RegisterDevices(List<RVDevice> devicesToRegister)
        {
            bool bStatus = false;
            foreach (RVDevice device in devicesToRegister)
                RegisterDevice(device);
            return (bStatus);
        }

        public void UnregisterDevice(RVDevice device)
        {
            UnregisterDevice(device, true);
        }

        public void UnregisterDevice(RVDevice device, bool closeDevice)
        {
            // The entry is removed before DeviceManager is cleared, because the device refuses to
            // change manager while the current one still lists it. Removing a missing key does
            // nothing.
            _registeredDevices.Remove(device.RenderingControl);
            device.DeviceManager = null;
            // Passing false keeps the device's controls alive after it leaves the manager.
            if(closeDevice)
                device.Close();
        }

        public void UnregisterDevices(List<RVDevice> devicesToUnRegister)
        {
            foreach (RVDevice device in devicesToUnRegister)
                UnregisterDevice(device);
        }

        public void CloseOutput()
        {
            // Keys are copied first because unregistering removes entries, and changing the
            // dictionary while enumerating it would throw.
            List<Control> deviceKeys = new List<Control>(this.RegisteredDevices.Keys);
            foreach (Control deviceRenderingControl in deviceKeys)
            {
                // Skips keys already removed earlier in the loop, for example by a device's
                // disposal event.
                if (this.RegisteredDevices.ContainsKey(deviceRenderingControl))
                {
                    RVDevice device = this.RegisteredDevices[deviceRenderingControl];
                    if (!device.IsPreview)
                        UnregisterDevice(device);
                }
            }
        }

        public void BringAllDevicesToFront()
        {
            foreach (RVDevice device in RegisteredDevices.Values)
            {
                if(!device.IsPreview)
                    device.BringToFront();
            }
        }

        public void MakeAllDevicesVisible(bool bVisibility)
        {
            foreach (RVDevice device in RegisteredDevices.Values)
            {
                if (!device.IsPreview)
                    device.MakeVisible(bVisibility);
            }
        }

        public bool IsNonPreviewDevicePresent()
        {
            bool ret = false;
            if(RegisteredDevices != null)
            {
                // Stops at the first non-preview device found.
                foreach (RVDevice device in RegisteredDevices.Values)
                {
                    if(!device.IsPreview)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }        

        #endregion

        #region Private Methods

        private void SetSize()
        {
            if (RegisteredDevices != null)
            {
                foreach (RVDevice device in RegisteredDevices.Values)
                {
                    // Each device's RenderingSize setter ignores an unchanged value.
                    device.RenderingSize = DeviceSize;
                }
            }
        }

        #endregion

        #region Public Methods

        internal void SwitchBrowser(bool isBrowserVisible)
        {
            SwitchBrowser(isBrowserVisible, null);
        }

        internal void SwitchBrowser(bool isBrowserVisible, Uri uri)
        {
            // Recorded first so that devices registered later get the same state.
            IsWebBrowserEnabled = isBrowserVisible;
            foreach(Control keyControl in RegisteredDevices.Keys)
            {
                // Devices whose host is disposed keep their entries but are skipped.
                if(RegisteredDevices[keyControl].IsValid)
                {
                    if (!isBrowserVisible)
                    {
                        RegisteredDevices[keyControl].BrowserVisibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        RegisteredDevices[keyControl].BrowserVisibility = System.Windows.Visibility.Visible;
                        // The URI is set after visibility so that a web control exists to receive
                        // it. Preview devices get no web control, so their URI is dropped; the
                        // single-argument overload passes null.
                        RegisteredDevices[keyControl].WebSource = uri;
                    }
                }
            }
        }

        #endregion

        #region private Methods

        void device_DeviceDisposed(object sender, EventArgs e)
        {
            if (sender is RVDevice)
            {
                // The sender is the RVDevice itself, because the device raises the event with
                // this.
                RVDevice disposedDevice = sender as RVDevice;
                // Guards against a device already removed by UnregisterDevice, whose later
                // disposal still raises this event.
                if (disposedDevice.RenderingControl != null && _registeredDevices.ContainsKey(disposedDevice.RenderingControl))
                {
                    _registeredDevices.Remove(disposedDevice.RenderingControl);
                }
            }
        }

        void device_Refreshed(RVDevice device)
        {
            // Passes on the device that repainted, not the control.
            if (this.RefreshDevice != null)
                this.RefreshDevice(device);
        }
        #endregion
    }
}
