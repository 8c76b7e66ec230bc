/*
 * Exposes the digital audio setup held by the output configuration as bindable properties and
 * commands for the audio settings page. Most getters and setters pass straight through to that
 * setup. Change events from the setup and from the monitor destination go to RaiseLinkedValues,
 * using the name pairs registered with LinkProperties. Device lists are filtered views of the
 * injected collection and are re-announced whenever it changes. The constructor also builds the
 * page's search entries. A separate abstract base gives child settings pages default search,
 * navigation and exit behaviour, and receives its parent after construction through SetParent.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Time;
using Pro.DO.Audio;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Web;
using Pro.Localization.Services;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages
{
    public class AudioSettingsVM : LinkedNotifyPropertyChangedBase, IAudioSettingsVM
    {
        private readonly IOutputConfiguration _outputConfiguration;
        private readonly ILocalization _localization;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        public Guid ID { get; } = Guid.NewGuid();

        public IEnumerable<ISettingsSearchPageField> Fields { get; }

        public ISettingsSearchPageField PageField { get; }

        public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

        public string Name { get; }

        /// <summary>
        /// Read again from the output configuration on every access, so getters follow whatever
        /// setup object it currently returns. The event subscription in the constructor stays on
        /// the object that was current at construction.
        /// </summary>
        private IAudioSetup Settings => _outputConfiguration.DigitalAudioSettings;

        public int BusCount
        {
            get => Settings.BusCount;
            set
            {
                // Writes and notifies only on a real change, so re-binding the same count raises
                // no event.
                if (value != Settings.BusCount)
                {
                    Settings.BusCount = value;
                    OnPropertyChanged(nameof(BusCount));
                }
            }
        }

        public bool MonitorOnMains
        {
            get => Settings.MonitorOnMains;
            // The private setter raises no notification of its own. Command changes reach the view
            // only through Settings.PropertyChanged, which the constructor relays.
            private set => Settings.MonitorOnMains = value;
        }

        public bool DisableMainOutputDevice
        {
            get => Settings.DisableMainOutputDevice;
            private set => Settings.DisableMainOutputDevice = value;
        }

        public IAudioOutputDeviceCollection AudioOutputDevices { get; }

        /// <summary>
        /// Shows the localized "listen on main" label while MonitorOnMains is true. Otherwise it
        /// shows the monitor destination's own Name, which the Name link in the constructor keeps
        /// refreshed.
        /// </summary>
        public string MonitorDestinationDisplayName => MonitorOnMains
            ? _localization.Get("SETTINGS_AUDIO_LISTEN_ON_MAIN_title")
            : MonitorDestination.Name;

        /// <summary>
        /// A lazy Where over the live collection, evaluated again on every read. The
        /// CollectionChanged handler re-raises both filtered lists so bindings enumerate them
        /// again.
        /// </summary>
        public IEnumerable<IAudioOutputDevice> ASIODevices => AudioOutputDevices.Where(
            d => d.DeviceType == AudioDeviceType.ASIO);

        public IEnumerable<IAudioOutputDevice> WaveOutDevices => AudioOutputDevices.Where(
            d => d.DeviceType == AudioDeviceType.WaveOut);

        public IAudioDestination MonitorDestination => Settings.MonitorOutputDestination;

        public IAudioDestination MainDestination => Settings.MainOutputDestination;

        public IAudioDestination SdiNdiDestination => Settings.SdiNdiOutputDestination;

        public TimeSlice MainDelay
        {
            get => Settings.MainDelay;
            set => Settings.MainDelay = value; 
        }

        public TimeSlice SDINDIDelay
        {
            get => Settings.SdiNdiDelay;
            set => Settings.SdiNdiDelay = value;
        }

        public bool SDINDIEnabled
        {
            get => Settings.SdiNdiOutputActive;
            set => Settings.SdiNdiOutputActive = value;
        }

        /// <summary>
        /// Each read of a command property builds a new RelayCommand, so callers should not rely on
        /// reference identity.
        /// </summary>
        public ICommand<IAudioOutputDevice> SelectInspectorDeviceCommand => 
            new RelayCommand<IAudioOutputDevice>(SelectInspectorDeviceCommandExecuted);

        public ICommand SelectMonitorOnMainsCommand => 
            new RelayCommand(SelectMonitorOnMainsCommandExecuted);

        public ICommand<IAudioOutputDevice> SelectMainDeviceCommand =>
            new RelayCommand<IAudioOutputDevice>(SelectMainDeviceCommandExecuted);

        public ICommand SelectNoMainDeviceCommand =>
            new RelayCommand(SelectNoMainDeviceCommandExecuted);

        public ICommand ClearAllTestTones => new RelayCommand(ClearAllTestTonesCommandExecuted);

        public ProPresenter.UI.ViewModels.Settings.ISettingsItemVM Parent => null;

        public AudioSettingsVM(
            IOutputConfiguration outputConfiguration,
            ILocalization localization,
            IHyperlinkService hyperlinkService,
            IWebSourceProvider webSourceProvider,
            ISettingsSearchFactory settingsSearchFactory,
            IAudioOutputDeviceCollection audioOutputDevices)
        {
            _outputConfiguration = outputConfiguration;
            _localization = localization;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
            AudioOutputDevices = audioOutputDevices;

            // Each call pairs a source property name with view-model property names handed to
            // RaiseLinkedValues. For example, the setup's SdiNdiOutputActive is announced as
            // SDINDIEnabled, and MonitorOnMains also refreshes MonitorDestinationDisplayName.
            LinkProperties(nameof(BusCount), nameof(BusCount));
            LinkProperties(nameof(MonitorOnMains), [nameof(MonitorOnMains), nameof(MonitorDestinationDisplayName)]);
            LinkProperties(nameof(IAudioSetup.SdiNdiOutputActive), nameof(SDINDIEnabled));
            LinkProperties(nameof(Name), nameof(MonitorDestinationDisplayName));
            LinkProperties(nameof(DisableMainOutputDevice), nameof(DisableMainOutputDevice));
            LinkProperties(nameof(MainDelay), nameof(MainDelay));
            LinkProperties(nameof(IAudioSetup.SdiNdiDelay), nameof(SDINDIDelay));

            // Name must be set before CreatePageField, which receives it.
            Name = _localization.Get("SETTINGS_AUDIO_PAGE_title");

            // Subscribes to the monitor destination object current at construction, so its Name
            // changes update the display name.
            MonitorDestination.PropertyChanged += RaiseLinkedValues;

            Settings.PropertyChanged += RaiseLinkedValues;

            AudioOutputDevices.CollectionChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(ASIODevices));
                OnPropertyChanged(nameof(WaveOutDevices));
            };

            // PageField must exist before Fields is built, because the first GetFields call
            // attaches entries to it.
            PageField = settingsSearchFactory.CreatePageField(Name, this);

            // Each GetFields call runs now, during construction. Only enumeration of the
            // concatenated results is deferred until Fields is read.
            Fields = Enumerable.Empty<ISettingsSearchPageField>()
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_PAGE_title", this, false, PageField))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_CHANNEL_COUNT_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_INSPECTOR_SECTION_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_INSPECTOR_DEVICE_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_INSPECTOR_LEVEL_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_MAIN_SECTION_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_MAIN_DEVICE_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_ROUTING_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_MAIN_DELAY_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_AUDIO_SDI_NDI_SECTION_title", this));
        }

        #region Commands

        /// <summary>
        /// A null device means the monitor follows the main output. The device is stored first,
        /// then MonitorOnMains is set to device == null.
        /// </summary>
        private void SelectInspectorDeviceCommandExecuted(IAudioOutputDevice device)
        {
            MonitorDestination.AudioDevice = device;
            MonitorOnMains = device == null;
        }

        /// <summary>
        /// Sets the flag before clearing the device, the reverse of the order used when picking a
        /// device.
        /// </summary>
        private void SelectMonitorOnMainsCommandExecuted()
        {
            MonitorOnMains = true;
            MonitorDestination.AudioDevice = null;
        }

        /// <summary>
        /// A null device disables the main output; any other device re-enables it.
        /// </summary>
        private void SelectMainDeviceCommandExecuted(IAudioOutputDevice device)
        {
            DisableMainOutputDevice = device == null;
            MainDestination.AudioDevice = device;
        }

        /// <summary>
        /// Marks the main output disabled but still points the main destination at the first listed
        /// device. If the collection is empty, FirstOrDefault leaves the device null.
        /// </summary>
        private void SelectNoMainDeviceCommandExecuted()
        {
            DisableMainOutputDevice = true;
            MainDestination.AudioDevice = AudioOutputDevices.FirstOrDefault();
        }

        /// <summary>
        /// Turns off every active test tone on both the input buses and the output channels of the
        /// main, monitor and SDI/NDI destinations. The null-conditional chain skips a destination
        /// whose routing or channel map is missing. For example, a main map with two active input
        /// buses and one active output gets exactly those three flags cleared.
        /// </summary>
        private void ClearAllTestTonesCommandExecuted()
        {
            MainDestination?.Routing?.ChannelMap?.InputSet.Where(
                (bus) => bus.TestActive).ForEach(
                (bus) => bus.TestActive = false);
            MonitorDestination?.Routing?.ChannelMap?.InputSet.Where(
                (bus) => bus.TestActive).ForEach(
                (b) => b.TestActive = false);
            SdiNdiDestination?.Routing?.ChannelMap?.InputSet.Where(
                (bus) => bus.TestActive).ForEach(
                (b) => b.TestActive = false);
            MainDestination?.Routing?.ChannelMap?.OutputSet.Where(
                (dc) => dc.TestActive).ForEach(
                (dc) => dc.TestActive = false);
            MonitorDestination?.Routing?.ChannelMap?.OutputSet.Where(
                (dc) => dc.TestActive).ForEach(
                (dc) => dc.TestActive = false);
            SdiNdiDestination?.Routing?.ChannelMap?.OutputSet.Where(
                (dc) => dc.TestActive).ForEach(
                (dc) => dc.TestActive = false);
        }

        #endregion Commands

        /// <summary>
        /// Each execution builds the help link for the audio outputs resource and opens it through
        /// the hyperlink service.
        /// </summary>
        public ICommand HelpCommand =>
            new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpAudioOutputs)));

        public Brush Background => SettingsListItemConstants.Orange;

        public ImageSource Icon => Icons.GetIcon(Icons.SettingsAudio);

        public bool IsNavigable => true;

        public bool CanExit => true;

        /// <summary>
        /// Does nothing, since CanExit is always true and leaving the page is never blocked.
        /// </summary>
        public void PromptUnableToExit() { }
    }

    /// <summary>
    /// Default base for child settings pages: gray background, no search fields or sub-pages unless
    /// overridden, and always navigable and exitable.
    /// </summary>
    public abstract class ChildPageSettingsVMBase : LinkedNotifyPropertyChangedBase, IChildPageSettingsVM
    {
        /// <summary>
        /// Stays null until SetParent is called, so Parent returns null before that.
        /// </summary>
        private ISettingsItemVM _parent;

        public Guid ID { get; } = Guid.NewGuid();

        public virtual IEnumerable<ISettingsSearchPageField> Fields { get; } = Enumerable.Empty<ISettingsSearchPageField>();

        public virtual IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

        public abstract string Name { get; }

        /// <summary>
        /// Without an override this stays null.
        /// </summary>
        public virtual ISettingsSearchPageField PageField { get; }

        public ISettingsItemVM Parent => _parent;

        public Brush Background => SettingsListItemConstants.Gray;

        public virtual ImageSource Icon { get; }

        public virtual bool IsNavigable => true;

        public virtual bool CanExit => true;

        public void SetParent(ISettingsItemVM parent) => _parent = parent;

        public virtual void PromptUnableToExit() { }
    }
}
