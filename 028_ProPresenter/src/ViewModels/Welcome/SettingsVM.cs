/*
 * Exposes the general settings to the welcome screen as pass-through properties that read and
 * write IGeneral directly. LinkProperties pairs IGeneral property names with this view model's
 * names. The subscription to IGeneral.PropertyChanged forwards those changes through
 * RaiseLinkedValues, so bindings here refresh when the settings change elsewhere.
 */
using System.Collections.Generic;
using System.Globalization;
using Pro.Common.Components;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.Welcome;

public class SettingsVM: LinkedNotifyPropertyChangedBase, ISettingsVM
{
    private readonly IGeneral _general;

    public bool IncludeHoWIntegrations
    {
        get => _general.ShowHoW;
        set => _general.ShowHoW = value;
    }

    public bool EnableCrashReporting
    {
        get => _general.EnableCrashReporting;
        set => _general.EnableCrashReporting = value;
    }

    public bool EnableAnalytics
    {
        get => _general.EnableAnalytics;
        set => _general.EnableAnalytics = value;
    }

    public CultureInfo SelectedLanguage
    {
        get => _general.SelectedLanguage;
        set => _general.SelectedLanguage = value;
    }

    public IReadOnlyCollection<CultureInfo> AvailableLanguages => _general.AvailableLanguages;

    public SettingsVM(IGeneral general)
    {
        _general = general;
        // The setting is named ShowHoW on IGeneral but IncludeHoWIntegrations here, so its change
        // must be translated to the local name.
        LinkProperties(nameof(IGeneral.ShowHoW), nameof(IncludeHoWIntegrations));
        LinkProperties(nameof(IGeneral.EnableCrashReporting), nameof(EnableCrashReporting));
        LinkProperties(nameof(IGeneral.EnableAnalytics), nameof(EnableAnalytics));
        _general.PropertyChanged += RaiseLinkedValues;
    }
}
