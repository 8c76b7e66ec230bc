/*
 * View model for the NDI inputs sub-page. It edits three NDI discovery settings stored on the
 * advanced settings object and pushes them to the core. Each property reads and writes straight
 * through to that object. Changes raised by the object re-raise the linked properties and also
 * schedule an update through a debouncer with a delay of 1000, so quick successive edits collapse
 * into one UpdateNDIFinderSettings call with the then-current values. Extra search IPs are
 * validated before being stored. Whitespace is stripped and the list is split on commas, and any
 * invalid entry shows an error dialog and leaves the stored value unchanged.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.Controller;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public partial class NdiInputsSettingsVM : ChildPageSettingsVMBase, INdiInputsSettingsVM
{
    private readonly IAdvanced _advanced;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IDebouncer<IAdvanced> _ndiConfigChangedDebouncer;
    private readonly ILocalization _localization;
    private readonly INdiInputsSettingsDialogService _ndiInputsSettingsDialogService;

    public override string Name { get; }
    public override IEnumerable<ISettingsSearchPageField> Fields { get; }
    public override ISettingsSearchPageField PageField { get; }

    public bool ShowSources
    {
        get => _advanced.NDIShowLocalSources;
        set => _advanced.NDIShowLocalSources = value;
    }

    public string ReceiveGroups
    {
        get => _advanced.NDIInputGroups;
        set => _advanced.NDIInputGroups = value;
    }

    public string AdditionalSearchIPs
    {
        get => _advanced.NDIExtraIPs;
        set
        {
            // On error nothing is stored, so the previous list stays. Blank input returns empty
            // without error, which clears the list.
            var stringSet = CheckIpAddresses(value, out var ipError);
            if (!ipError)
            {
                _advanced.NDIExtraIPs = stringSet;
            }
        }
    }

    public ICommand UpdateNdiFinderSettingsCommand => new RelayCommand(OnUpdateNdiFinderSettings);

    public ICommand HelpCommand => new RelayCommand(() =>
    {
        _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpTroubleShootingNdi));
    });

    public override ImageSource Icon => Icons.GetIcon(Icons.SettingsNdi);

    public NdiInputsSettingsVM(
        IAdvanced advanced, 
        ILocalization localization, 
        IHyperlinkService hyperlinkService, 
        IWebSourceProvider webSourceProvider,
        Search.ISettingsSearchFactory settingsSearchFactory, ICoreManager coreManager, IDebouncerFactory debouncerFactory, INdiInputsSettingsDialogService ndiInputsSettingsDialogService)
    {
        _advanced = advanced;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        _localization = localization;
        _ndiInputsSettingsDialogService = ndiInputsSettingsDialogService;
        Name = _localization.Get("SETTINGS_INPUTS_NDI_INPUT_PAGE_title");

        LinkProperties(nameof(_advanced.NDIShowLocalSources), nameof(ShowSources));
        LinkProperties(nameof(_advanced.NDIInputGroups), nameof(ReceiveGroups));
        LinkProperties(nameof(_advanced.NDIExtraIPs), nameof(AdditionalSearchIPs));

        // A change to any one of the three settings schedules an update.
        LinkAction([nameof(_advanced.NDIShowLocalSources), nameof(_advanced.NDIInputGroups), nameof(_advanced.NDIExtraIPs)], OnUpdateNdiFinderSettings);

        // This subscription is what drives both the property links and the update action above.
        _advanced.PropertyChanged += RaiseLinkedValues;

        PageField = settingsSearchFactory.CreatePageField(Name, this);
        Fields = settingsSearchFactory.GetFields("SETTINGS_INPUTS_NDI_INPUT_PAGE_title", this, false, PageField)
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title", this));

        // The debouncer's argument is ignored. The callback reads the three properties when it
        // fires, so it always sends the latest values.
        _ndiConfigChangedDebouncer = debouncerFactory.Create<IAdvanced>(_ =>
            {
                coreManager.UpdateNDIFinderSettings(ShowSources, ReceiveGroups, AdditionalSearchIPs);
            }, 1000);

        // Pushes the current settings once at construction, also through the debouncer.
        OnUpdateNdiFinderSettings();
    }

    [GeneratedRegex(@"\s+")]
    private static partial Regex WhitespaceRegex();

    private void OnUpdateNdiFinderSettings()
    {
        _ndiConfigChangedDebouncer.Invoke(_advanced);
    }

    private string CheckIpAddresses(string value, out bool ipError)
    {
        ipError = false;

        // Whitespace-only input counts as empty, so it clears the list and shows no dialog.
        if (string.IsNullOrEmpty(value.Trim()))
        {
            return string.Empty;
        }

        var splitStrings = WhitespaceRegex().Replace(value, "").Split(',');
        var errors = new List<string>();

        foreach (string s in splitStrings)
        {
            if (!NetworkHelper.ValidateIpAddress(s.Trim()))
            {
                errors.Add(s);
            }
        }

        if (errors.Count == 0)
        {
            // When every entry is valid the stored value equals the whitespace-stripped input, and
            // a single entry is returned as is.
            return splitStrings.Length > 1 ? string.Join(",", splitStrings) : splitStrings[0];
        }

        ipError = true;

        // One bad entry uses the single-address message. Two or more use the multi-address message
        // with a joined list.
        if (errors.Count == 1)
        {
            _ndiInputsSettingsDialogService.ShowInvalidIpError(errors[0]);
        }
        else
        {
            var messageContent = JoinWithCommaAnd(errors);
            _ndiInputsSettingsDialogService.ShowInvalidMultiIpError(messageContent);
        }

        return string.Empty;
    }

    private static string JoinWithCommaAnd(List<string> errors)
    {
        if (errors == null || errors.Count == 0) return string.Empty;
        // Example: ["a","b","c"] gives "a, b and c", two entries give "a and b", and one entry is
        // returned unchanged.
        return errors.Count switch
        {
            1 => errors[0],
            2 => $"{errors[0]} and {errors[1]}",
            _ => string.Join(", ", errors.GetRange(0, errors.Count - 1)) + " and " + errors[errors.Count - 1],
        };
    }
}
