/*
 * View model for the ProIntelligence settings page. It wraps an injected ProIntelligenceVM, takes
 * its title from localization and is navigable only when the ProIntelligence feature flag is on.
 * It also registers the entries that settings search can find. Leaving the page is always allowed,
 * so PromptUnableToExit has nothing to do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.ProIntelligence;
using ProPresenter.ViewModels.Settings.Search;
using Application = System.Windows.Application;

namespace ProPresenter.ViewModels.Settings.Pages;

/// <summary>
/// Settings page that hosts the ProIntelligence content.
/// </summary>
public sealed class ProIntelligenceSettingsVM
    : NotifyPropertyChangedBase,
        IProIntelligenceSettingsVM
{
    public Guid ID { get; } = Guid.NewGuid();

    public ProIntelligenceSettingsVM(
        ILocalization localization,
        ISettingsSearchFactory search,
        IFlagService flags,
        ProIntelligenceVM assistant)
    {
        // The view for this page binds to this instance, so the page and any other holder of the
        // same ProIntelligenceVM see the same state.
        Assistant = assistant;
        Name = localization.Get("SETTINGS_PROINTELLIGENCE_PAGE_title");
        // The flag is read once, at construction, so turning it on or off later does not change
        // this page's navigability.
        IsNavigable = flags.IsFlagEnabled(Flag.ProIntelligence);
        // PageField must exist before Fields is built, because the first GetFields call receives
        // it.
        PageField = search.CreatePageField(Name, this);

        // Only the title entry receives PageField and the false argument; the other three keys use
        // the factory's defaults.
        Fields =
            search.GetFields("SETTINGS_PROINTELLIGENCE_PAGE_title", this, false, PageField)
                .Concat(search.GetFields("SETTINGS_PROINTELLIGENCE_HISTORY_label", this))
                .Concat(search.GetFields("SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title", this))
                .Concat(search.GetFields("PROINTELLIGENCE_APPROVAL_AUTO_title", this));
    }

    /// <summary>ProIntelligence view model.</summary>
    public ProIntelligenceVM Assistant { get; }

    public IEnumerable<ISettingsSearchPageField> Fields { get; }

    public ISettingsSearchPageField PageField { get; }

    public IEnumerable<ISettingsSearchPage> SubPages { get; } = Array.Empty<ISettingsSearchPage>();

    public string Name { get; }

    /// <summary>
    /// A null Parent marks this as a top-level settings page.
    /// </summary>
    public ISettingsItemVM? Parent => null;

    public Brush Background => SettingsListItemConstants.ProIntelligence;

    /// <summary>
    /// Resolved on every read; yields null when there is no current Application, or when the
    /// resource is missing or is not an ImageSource.
    /// </summary>
    public ImageSource? Icon =>
        Application.Current?.TryFindResource("ProIntelligenceSettingsIcon") as ImageSource;

    public bool IsNavigable { get; }

    public bool CanExit => true;

    public void PromptUnableToExit()
    {
    }
}
