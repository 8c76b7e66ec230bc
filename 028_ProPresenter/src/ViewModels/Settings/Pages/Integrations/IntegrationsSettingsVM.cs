/*
 * A parent settings page that groups five integration pages. Its constructor attaches each child
 * page to this object as its parent, wires three of the pages' ToggleAuthorization events to the
 * objects that perform the sign-in, and builds the SubPages list. ShowHoW mirrors a general
 * setting through a linked property change.
 */
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Localization.Services;
using Pro.UI.Themes;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations
{
    public class IntegrationsSettingsVM : LinkedNotifyPropertyChangedBase, IIntegrationsSettingsVM
    {
        private readonly IGeneral _general;

        #region Properties
        public Guid ID { get; }
        public IEnumerable<ISettingsSearchPageField> Fields { get; }
        public ISettingsSearchPageField PageField { get; }
        public IEnumerable<ISettingsSearchPage> SubPages { get; }

        public IVelreRelSettingsVM VelreRel { get; }
        public IMultiTracksSettingsVM MultiTracks { get; }
        public ISongSelectSettingsVM SongSelect { get; }
        public IResiSettingsVM Resi { get; }
        public IAPlaySettingsVM APlay { get; }

        public ISettingsItemVM Parent => null;

        public string Name { get; }

        public Brush Background => SettingsListItemConstants.Purple;

        public ImageSource Icon => Icons.GetIcon(Icons.SettingsIntegrations);

        public bool ShowHoW => _general.ShowHoW;

        public bool IsNavigable => true;
        public bool CanExit => true;
        #endregion // Properties

        public IntegrationsSettingsVM(
            IVelreRelSettingsVM velreRelSettingsVM,
            IMultiTracksSettingsVM multiTracksSettingsVM,
            ISongSelectSettingsVM songSelectSettingsVM,
            IResiSettingsVM resiSettingsVM,
            IAPlaySettingsVM aPlaySettingsVM,
            ILocalization localization,
            ISettingsSearchFactory settingsSearchFactory,
            IGeneral general,
            IFlagService flagService,
            ProPresenter.ViewModels.QuickSearch.ISongSelectSearchService songSelectSearchService,
            ProPresenter.ViewModels.QuickSearch.IMultiTracksSearchService multiTracksSearchService,
            ProPresenter.UI.ViewModels.IPCOLiveVM pcoLiveVM)
        {
            // A fresh ID is generated for each instance, so it is not stable across runs.
            ID = Guid.NewGuid();
            Name = localization.Get("SETTINGS_INTEGRATIONS_PAGE_title");

            VelreRel = velreRelSettingsVM;
            MultiTracks = multiTracksSettingsVM;
            SongSelect = songSelectSettingsVM;
            Resi = resiSettingsVM;
            APlay = aPlaySettingsVM;

            _general = general;

            // Each child page is given this object as its parent, while Parent here stays null,
            // which makes this the top of the chain.
            VelreRel.SetParent(this);
            MultiTracks.SetParent(this);
            SongSelect.SetParent(this);
            Resi.SetParent(this);
            APlay.SetParent(this);

            // Each page's sign-in/out button runs its service's sign-in.
            SongSelect.ToggleAuthorization += songSelectSearchService.ToggleAuthorization;
            MultiTracks.ToggleAuthorization += multiTracksSearchService.ToggleAuthorization;
            // The handlers are attached once and never detached in this class, so they live as
            // long as the child view models.
            VelreRel.ToggleAuthorization += pcoLiveVM.ToggleAuthorization;

            // ShowHoW has no backing field; it is raised whenever the general object's ShowHoW
            // changes.
            LinkProperties(nameof(_general.ShowHoW), nameof(ShowHoW));
            _general.PropertyChanged += RaiseLinkedValues;

            PageField = settingsSearchFactory.CreatePageField(Name, this);
            // The flag is read only once, at construction, so enabling it later does not add the
            // APlay page until a new instance is built. The APlay view model is still created and
            // parented even when it is left out of the list.
            SubPages = flagService.IsFlagEnabled(Flag.APlayIntegration) ? [
                    VelreRel,
                    MultiTracks,
                    SongSelect,
                    Resi,
                    APlay
                ]
                :
                [
                    VelreRel,
                    MultiTracks,
                    SongSelect,
                    Resi,
                ];
            // Only the page-title field set is registered for this page itself.
            Fields = settingsSearchFactory.GetFields("SETTINGS_INTEGRATIONS_PAGE_title", this, false, PageField);
        }

        /// <summary>
        /// Left empty because CanExit is always true.
        /// </summary>
        public void PromptUnableToExit()
        {
        }
    }
}
