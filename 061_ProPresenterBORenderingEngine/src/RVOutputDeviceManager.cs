namespace ProPresenter.BO.RenderingEngine
{
    using ProPresenter.BO.RenderingEngine.Renderer;
    using System;

    /// <summary>
    /// Static holder of the active output device. It listens to the device's DeviceDisposed event
    /// so that a disposed device clears itself from here.
    /// </summary>
    public static class RVOutputDeviceManager
    {
        private static RVDevice _outputDevice;

        public static RVDevice OutputDevice
        {
            get
            {
                return _outputDevice;
            }
            set
            {
                // The handler moves from the old device to the new one before the new one is
                // stored. Assigning the same device again removes and re-adds the handler, which
                // leaves one handler in place.
                ChangeOutputDevice(_outputDevice, value);
                _outputDevice = value;
            }
        }

        /// <summary>
        /// Changes the output device.
        /// </summary>
        /// <param name="oldOutputDevice">The old output device.</param>
        /// <param name="newOutputDevice">The new output device.</param>
        private static void ChangeOutputDevice(RVDevice oldOutputDevice, RVDevice newOutputDevice)
        {
            if (oldOutputDevice != null)
            {
                oldOutputDevice.DeviceDisposed -= new EventHandler(OutputDevice_DeviceDisposed);
            }

            if (newOutputDevice != null)
            {
                newOutputDevice.DeviceDisposed += new EventHandler(OutputDevice_DeviceDisposed);
            }

        }


        /// <summary>
        /// Handles the DeviceDisposed event of the OutputDevice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private static void OutputDevice_DeviceDisposed(object sender, EventArgs e)
        {
            // Goes through the setter so the handler is also detached from the disposed device.
            OutputDevice = null;
        }

        /// <summary>
        /// unregister engine device from device manager and unloading the contents of the profile
        /// </summary>
        public static void Close()
        {
            if (OutputDevice != null)
            {
                if (OutputDevice.DeviceManager != null)
                {
                    OutputDevice.DeviceManager.UnregisterDevice(OutputDevice);
                }


            }
        }

        /// <summary>
        /// Registers the named output device to active device manager. If there is existing
        /// <paramref name="deviceManager" />, device is unregistered first.
        /// </summary>
        /// <param name="deviceManager">the active devices manager</param>
        public static void Register(RVDeviceManager deviceManager)
        {
            // OutputDevice must already be set, because it is dereferenced without a check. Any
            // previous manager releases the device and all render engine layers are cleared before
            // the new manager takes it.
            RVDeviceManager currentDeviceManager = OutputDevice.DeviceManager;
            if (currentDeviceManager != null)
            {
                currentDeviceManager.UnregisterDevice(OutputDevice, false);
                UnregisterFromRenderEngine();
            }

            deviceManager.RegisterDevice(OutputDevice);
        }

        /// <summary>
        /// Clears all layers from the render engine before we switching a different renderer.
        /// </summary>
        private static void UnregisterFromRenderEngine()
        {
            RenderEngine renderEngine = RenderEngine.GetInstance();
            renderEngine.ClearLayer(Entities.Enum.LayerType.All);
        }

        /// <summary>
        /// Unregisters the named output device from the <paramref name="deviceManager" />.
        /// </summary>
        /// <param name="deviceManager">We do not register any devices so this should be the active device manager of the output device we want to unregister.</param>
        public static void Unregister(RVDeviceManager deviceManager)
        {
            RVDeviceManager currentDeviceManager = OutputDevice.DeviceManager;
            // Does nothing unless the given manager is the device's current one. When it is, the
            // device is handed back to the render engine.
            if (deviceManager == currentDeviceManager)
            {
                deviceManager.UnregisterDevice(OutputDevice, false);
                RegisterToRenderEngine();
            }
        }

        /// <summary>
        /// Registers to render engine.
        /// </summary>
        private static void RegisterToRenderEngine()
        {
            RenderEngine renderEngine = RenderEngine.GetInstance();
            renderEngine.RegisterDevice(OutputDevice);
        }
    }
}
