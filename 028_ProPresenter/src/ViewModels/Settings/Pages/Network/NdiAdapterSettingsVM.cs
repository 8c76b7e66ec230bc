using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.Network;
using Pro.Localization.Services;
using ProPresenter.Controller.Ndi;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;

namespace ProPresenter.ViewModels.Settings.Pages.Network;

/// <summary>
/// View model that drives the NDI adapter restriction controls: the toggle, the list of
/// adapters this device currently has, the selected adapter, and the restart prompt.
/// </summary>
public sealed partial class NdiAdapterSettingsVM : CommunityToolkit.Mvvm.ComponentModel.ObservableObject, INdiAdapterSettingsVM, IDisposable
{
    private readonly IAdvanced _settings;
    private readonly INdiAdapterProvider _adapterProvider;
    private readonly INdiAdapterLaunchState _launchState;
    private readonly INetworkChange _networkChange;
    private readonly IMessageService _messageService;
    private readonly ILocalization _localization;
    // Network address changes can be reported from arbitrary threads. This settings page is created
    // on the UI thread, so we use that thread to make property notifications safe for WPF bindings.
    private readonly SynchronizationContext _synchronizationContext;
    private bool _hasAdapters;
    private IReadOnlyList<NdiAdapterOptionVM> _adapters = [];
    private string _statusMessage = string.Empty;

    public NdiAdapterSettingsVM(
        IAdvanced settings,
        INdiAdapterProvider adapterProvider,
        INdiAdapterLaunchState launchState,
        INetworkChange networkChange,
        IMessageService messageService,
        ILocalization localization)
    {
        _settings = settings;
        _adapterProvider = adapterProvider;
        _launchState = launchState;
        _networkChange = networkChange;
        _messageService = messageService;
        _localization = localization;
        // Current is null when this is constructed on a thread without a context. Address changes
        // then refresh on whatever thread raises them.
        _synchronizationContext = SynchronizationContext.Current;

        // The list and status are built once before subscribing. Later rebuilds come only from the
        // handler, the toggle or the selection.
        Refresh();
        _networkChange.NetworkAddressChanged += OnNetworkAddressChanged;
    }

    /// <summary>The toggle that gates the restriction. Switching it changes whether NDI is limited to one adapter.</summary>
    public bool LimitToSingleAdapter
    {
        get => _settings.NDILimitToSingleAdapter;
        set
        {
            // Skipping an unchanged value avoids a settings write and a full Refresh.
            if (_settings.NDILimitToSingleAdapter == value)
            {
                return;
            }

            _settings.NDILimitToSingleAdapter = value;
            OnPropertyChanged(nameof(LimitToSingleAdapter));
            // Turning the restriction on with no saved adapter makes Refresh pick the first active
            // adapter and save it.
            Refresh();
        }
    }

    public IReadOnlyList<NdiAdapterOptionVM> Adapters
    {
        get => _adapters;
        private set
        {
            // An identical rebuilt list raises no change only if NdiAdapterOptionVM's default
            // equality compares by value.
            if (_adapters.SequenceEqual(value))
            {
                return;
            }

            _adapters = value;
            OnPropertyChanged(nameof(Adapters));
        }
    }

    /// <summary>Whether there is at least one adapter to display.</summary>
    public bool HasAdapters
    {
        get => _hasAdapters;
        private set => SetProperty(ref _hasAdapters, value);
    }

    public string SelectedAdapterId
    {
        get => _settings.NDIAdapterId;
        set
        {
            // The placeholder row has an empty id, so picking it never clears the saved adapter.
            // Ids compare case-insensitively, the same way Refresh matches them.
            if (string.IsNullOrEmpty(value) || string.Equals(_settings.NDIAdapterId, value, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            _settings.NDIAdapterId = value;
            OnPropertyChanged(nameof(SelectedAdapterId));
            Refresh();
        }
    }

    /// <summary>
    /// The status notice for the current restriction state, or empty when there is nothing to report. It
    /// carries the actionable outcomes the user needs (a restart to apply, the chosen adapter having gone,
    /// or a setup failure).
    /// </summary>
    public string StatusMessage
    {
        get => _statusMessage;
        private set
        {
            if (_statusMessage == value)
            {
                return;
            }

            _statusMessage = value;
            OnPropertyChanged(nameof(StatusMessage));
            // HasStatusMessage is derived from the message, so it must be raised with it.
            OnPropertyChanged(nameof(HasStatusMessage));
        }
    }

    /// <summary>Whether there is a status notice to show.</summary>
    public bool HasStatusMessage => _statusMessage.Length > 0;

    [RelayCommand]
    private void Restart()
    {
        // This only publishes a request. Whichever subscriber handles the message performs the
        // restart.
        _messageService.PublishMessage(new RequestApplicationRestartMessage());
    }

    /// <summary>
    /// Builds the display list from the device's current adapters, with localized text ("Name (address)").
    /// If the saved choice is no longer present it is still listed so the view keeps something selected.
    /// </summary>
    public void Refresh()
    {
        var adapters = _adapterProvider.GetActiveAdapters();
        string selectedId = _settings.NDIAdapterId;
        // The auto-pick is saved to settings as a side effect of building the display. It happens
        // only when the restriction is on, nothing is saved and at least one adapter is active.
        if (_settings.NDILimitToSingleAdapter
            && string.IsNullOrEmpty(selectedId)
            && adapters.Count > 0)
        {
            selectedId = adapters[0].Id;
            _settings.NDIAdapterId = selectedId;
        }

        var options = adapters
            .Select(adapter =>
                new NdiAdapterOptionVM(
                    adapter.Id,
                    _localization.Get(
                        "SETTINGS_NETWORK_NDI_ADAPTER_OPTION_format",
                        adapter.Name,
                        adapter.IPv4Address)))
            .ToList();

        // A saved id not among the active adapters gets a "not connected" row. It is named by the
        // provider, or by the raw id when the provider returns null.
        if (!string.IsNullOrEmpty(selectedId)
            && !adapters.Any(adapter => string.Equals(adapter.Id, selectedId, StringComparison.OrdinalIgnoreCase)))
        {
            options.Add(new NdiAdapterOptionVM(
                selectedId,
                _localization.Get(
                    "SETTINGS_NETWORK_NDI_ADAPTER_NOT_CONNECTED_format",
                    _adapterProvider.GetAdapterName(selectedId) ?? selectedId)));
        }

        // This is computed before the placeholder is added, so a list holding only the placeholder
        // reports false. For example, zero adapters and no saved id give one placeholder option
        // with HasAdapters false.
        HasAdapters = options.Count > 0;
        if (options.Count == 0)
        {
            options.Add(new NdiAdapterOptionVM(string.Empty, _localization.Get("SETTINGS_NETWORK_NDI_NO_ADAPTERS_label")));
        }

        Adapters = options;
        // The selected value lives behind _settings, so it does not raise a change on its own when the
        // list was rebuilt. Notify explicitly so a new or removed adapter is reflected in the display.
        OnPropertyChanged(nameof(SelectedAdapterId));

        // The notice composition (what each outcome means, and in what order they apply) lives in
        // NdiAdapterRestriction.GetStatus; this only resolves each enum
        // outcome to its localized wording, falling back to "" when a case has nothing to say.
        NdiAdapterStatus status = NdiAdapterRestriction.GetStatus(
            _settings.NDILimitToSingleAdapter,
            selectedId,
            adapters,
            _launchState.Outcome);

        // Any status not listed maps to an empty string, which hides the notice.
        string message = status switch
        {
            NdiAdapterStatus.RestartToApply => _localization.Get("SETTINGS_NETWORK_NDI_STATUS_RESTART_TO_APPLY_label"),
            NdiAdapterStatus.AddressChanged => _localization.Get("SETTINGS_NETWORK_NDI_STATUS_ADDRESS_CHANGED_label"),
            NdiAdapterStatus.AdapterDisconnected => _localization.Get("SETTINGS_NETWORK_NDI_STATUS_ADAPTER_DISCONNECTED_label"),
            NdiAdapterStatus.AdapterUnavailable => _localization.Get("SETTINGS_NETWORK_NDI_STATUS_ADAPTER_UNAVAILABLE_label"),
            NdiAdapterStatus.ConfigurationUnreadable => _localization.Get("SETTINGS_NETWORK_NDI_STATUS_CONFIGURATION_UNREADABLE_label"),
            NdiAdapterStatus.ConfigurationNotSaved => _localization.Get("SETTINGS_NETWORK_NDI_STATUS_CONFIGURATION_NOT_SAVED_label"),
            _ => "",
        };
        StatusMessage = message;
    }

    private void OnNetworkAddressChanged(object? sender, EventArgs e)
    {
        if (_synchronizationContext is null)
        {
            Refresh();
            return;
        }

        // Post is asynchronous, so each address change queues its own Refresh on the captured
        // thread. Bursts of changes cause repeated rebuilds.
        _synchronizationContext.Post(
            _ =>
            {
                Refresh();
            },
            null);
    }

    /// <summary>
    /// Unsubscribing here releases this view model from the network change source. Otherwise the
    /// source keeps it alive and keeps refreshing it.
    /// </summary>
    public void Dispose()
    {
        _networkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
    }
}
