/*
 * Backs the MIDI device settings page: it exposes the communication output's device collection,
 * keeps one selected target device, and offers commands to select a device, remove the selected
 * one and open the MIDI help link. The constructor reads the localized page title, forwards the
 * output's property changes through RaiseLinkedValues, and builds the search page field from that
 * title. The remove command is enabled only while a target is selected, and the TargetDevice
 * setter re-checks it on every change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.DependencyInjection;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.UI.Settings.PageTemplates;
using ProPresenter.Controller.Outputs;
using Pro.Common.Components;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO;
using ProPresenter.DO.Communication;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings;
using Pro.Localization.Services;
using Pro.Common.HTTP;
using ProPresenter.DO.Web;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Pages.Devices
{
    public partial class MidiDeviceSettingsVM : LinkedNotifyPropertyChangedBase, IMidiDeviceSettingsVM
    {
        /// <summary>
        /// A fresh Guid is drawn per instance, so two instances of this page never share an ID.
        /// </summary>
        public Guid ID { get; } = Guid.NewGuid();
        public ISettingsSearchPageField PageField { get; }
        /// <summary>
        /// Both sequences are empty, so search finds this page only through PageField.
        /// </summary>
        public IEnumerable<ISettingsSearchPageField> Fields { get; } = Enumerable.Empty<ISettingsSearchPageField>();
        public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

        private readonly ICommunicationOutput _communicationOutput;
        private readonly ILocalization _localization;
        public string Name { get; }

        public ISettingsItemVM Parent => _parent;
        /// <summary>
        /// Read through to the output on each access rather than cached, so it follows the output's
        /// current collection.
        /// </summary>
        public DeviceCollection Devices => _communicationOutput.Devices;
        /// <summary>
        /// The generated RemoveDeviceItemCommand is notified here so its enabled state follows the
        /// selection, for example turning off once the target becomes null.
        /// </summary>
        public IDevice TargetDevice { get => _targetDevice; set { SetValue(nameof(TargetDevice), ref _targetDevice, value); RemoveDeviceItemCommand.NotifyCanExecuteChanged(); } }
        public Brush Background { get => null; }
        public ImageSource Icon { get => null; }

        public bool IsNavigable { get => true; }
        public bool CanExit { get => true; }

        private IDevice _targetDevice;

        private ISettingsItemVM _parent;
        private readonly Pro.Common.HTTP.IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        public MidiDeviceSettingsVM(ICommunicationOutput communicationOutput, ILocalization localization, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
        {
            _communicationOutput = communicationOutput;
            _localization = localization;
            // Name has no setter, so the title is looked up once, in the language active at
            // construction.
            Name = _localization.Get("SETTINGS_DEVICE_SETTINGS_PAGE_title");

            _communicationOutput.PropertyChanged += RaiseLinkedValues;

            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
            // This must come after Name is assigned, because the page field is created from it.
            PageField = settingsSearchFactory.CreatePageField(Name, this);
        }

        public void SetParent(ISettingsItemVM parent)
        {
            _parent = parent;
        }

        [RelayCommand(CanExecute = nameof(CanRemoveDeviceItem))]
        private void RemoveDeviceItem()
        {
            Devices.RemoveDevice(TargetDevice);
            // Clearing the target runs the setter, which disables the remove command until another
            // device is selected.
            TargetDevice = null;
        }

        private bool CanRemoveDeviceItem()
        {
            return TargetDevice != null;
        }

        [RelayCommand]
        private void SetTargetDevice(IDevice d)
        {
            TargetDevice = d;
        }
        
        [RelayCommand]
        private void Help()
        {
            _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpMidi));
        }

        public void PromptUnableToExit()
        {
        }
    }
}
