/*
 * Exposes the settings of one AirCast video input as bindable properties and tracks whether such
 * an input exists. After SetDeviceInputs, each change to the device collection re-runs
 * CheckAirCastEnabled. That method picks the first AirCast input, re-links its properties through
 * SetConfiguredAirCastInput and raises change notifications so that bindings re-read them. While
 * no input is linked, the getters return null or false and the setters do nothing. Plugin presence
 * is read from the file system on each access, so NotifyPluginInstalled must be called before
 * bindings see a newly installed plugin.
 */
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using Pro.ssAPI.Devices;
using ProPresenter.DO;
using System.IO;

namespace ProPresenter.Controller.NetworkAPI
{
    public partial class AirCastConfiguration : ObservableObject, IAirCastConfiguration
    {
        /// <summary>
        /// Built once from the install location as &lt;install&gt;\AirCast\fairplay.exe; the
        /// constructor assigns it to PluginPath.
        /// </summary>
        private static readonly string FairPlayExecutable = Path.Combine(CommonPaths.InstallLocation, "AirCast",
            "fairplay.exe");

        private readonly IFileSystem _fileSystem;

        /// <summary>
        /// Links each named device property to the like-named property here;
        /// SetConfiguredAirCastInput adds and removes these links as the selected device changes.
        /// </summary>
        [PropertyLink(nameof(IAirCastVideoInputDevice.ServiceName), "ServiceName")]
        [PropertyLink(nameof(IAirCastVideoInputDevice.Password), "Password")]
        [PropertyLink(nameof(IAirCastVideoInputDevice.PasswordEnabled), "PasswordEnabled")]
        private IAirCastVideoInputDevice? _airCastVideoInputDevice;

        private IVideoInputDeviceCollection? _videoInputDevices;

        public string DeviceID => _airCastVideoInputDevice?.UUID ?? string.Empty;

        /// <summary>
        /// Lets the compiler treat _airCastVideoInputDevice as non-null inside the setters' if
        /// (Enabled) blocks.
        /// </summary>
        [MemberNotNullWhen(true, nameof(_airCastVideoInputDevice))]
        public bool Enabled => _airCastVideoInputDevice != null;

        public bool PluginExists => _fileSystem.File.Exists(PluginPath);

        public string? ServiceName
        {
            get => _airCastVideoInputDevice?.ServiceName;
            set
            {
                // A value written while no AirCast input is configured is dropped, not stored for
                // later.
                if (Enabled)
                {
                    _airCastVideoInputDevice.ServiceName = value;
                }
            }
        }

        public string? Password
        {
            get => _airCastVideoInputDevice?.Password;
            set
            {
                if (Enabled)
                {
                    _airCastVideoInputDevice.Password = value;
                }
            }
        }

        public bool PasswordEnabled
        {
            get => _airCastVideoInputDevice?.PasswordEnabled ?? false;
            set
            {
                if (Enabled)
                {
                    _airCastVideoInputDevice.PasswordEnabled = value;
                }
            }
        }

        public string PluginPath { get; }

        public AirCastConfiguration(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
            PluginPath = FairPlayExecutable;
        }

        public void SetDeviceInputs(IVideoInputDeviceCollection videoInputDevices)
        {
            _videoInputDevices = videoInputDevices;
            _videoInputDevices.CollectionChanged += VideoInputDevices_CollectionChanged;
            CheckAirCastEnabled();
        }

        private void VideoInputDevices_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            CheckAirCastEnabled();
        }

        /// <summary>
        /// Only the first input of type Aircast is used. If there are several, the rest are
        /// ignored. If there are none, this configuration becomes disabled.
        /// </summary>
        private void CheckAirCastEnabled()
        {
            // The as cast yields null if an Aircast-typed input does not implement
            // IAirCastVideoInputDevice, which disables the configuration as if no input existed.
            var enabledAirCast = _videoInputDevices?
                .FirstOrDefault(v => v.Type == VideoDeviceType.Aircast) as IAirCastVideoInputDevice;
            SetConfiguredAirCastInput(enabledAirCast);
            // Raised on every collection change, even when the same device stays selected, because
            // the getters read straight through to whichever device is current.
            OnPropertyChanged(nameof(ServiceName));
            OnPropertyChanged(nameof(Password));
            OnPropertyChanged(nameof(PasswordEnabled));
            OnPropertyChanged(nameof(Enabled));
        }

        private void SetConfiguredAirCastInput(IAirCastVideoInputDevice? airCastVideoInputDevice)
        {
            // Old links are removed first so that edits on a device that is no longer selected
            // stop reaching this object.
            if (_airCastVideoInputDevice != null)
            {
                RemovePropertyLinks();
            }

            _airCastVideoInputDevice = airCastVideoInputDevice;
            if (_airCastVideoInputDevice != null)
            {
                AddPropertyLinks();
            }
        }

        public void NotifyPluginInstalled()
        {
            OnPropertyChanged(nameof(PluginExists));
            OnPropertyChanged(nameof(PluginPath));
        }

        public bool GetShouldRequirePassword()
        {
            // Example: enabled, PasswordEnabled true and Password empty returns true; a password
            // that is set, or protection turned off, returns false.
            return Enabled && PasswordEnabled && string.IsNullOrEmpty(Password);
        }
    }
}
