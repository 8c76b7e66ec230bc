/*
 * Backs the media search paths settings page. It wraps the advanced settings' search roots in a
 * drag-and-drop paired collection whose view models come from the injected factory, and registers
 * the page with the settings search system. The constructor sets Name first because the page field
 * is built from it, and the page field has to exist before the searchable fields are requested,
 * since it is passed into that call. HelpCommand opens the media management help link.
 */
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.Themes;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using ProPresenter.DO.Web;
using ProPresenter.DO.Settings;
using Pro.DO.Storage;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.ViewModels.Settings.Pages.Media
{
    public class MediaSearchPathsSettingsVM : ChildPageSettingsVMBase, IMediaSearchPathsSettingsVM
    {
        /// <summary>
        /// Pairs each ISearchRoot model with an IMediaSearchRootVM built by factory.Create, and is
        /// exposed to the view through SearchRoots.
        /// </summary>
        private readonly DragDropPairedCollection<ISearchRoot, IMediaSearchRootVM> _searchRoots;

        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        public override string Name { get; }
        public override IEnumerable<ISettingsSearchPageField> Fields { get; }

        public override ISettingsSearchPageField PageField { get; }
        public IDragDropNotifyEnumerableChanged<IMediaSearchRootVM> SearchRoots => _searchRoots;

        /// <summary>
        /// A new RelayCommand is created on each read of this property.
        /// </summary>
        public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpMediaManagement)));
        public override ImageSource Icon => Icons.GetIcon(Icons.SettingsMediaSearch);

        public MediaSearchPathsSettingsVM(IAdvanced advanced,
                                          ILocalization localization,
                                          IMediaSettingsVMFactory factory,
                                          IHyperlinkService hyperlinkService,
                                          IWebSourceProvider webSourceProvider,
                                          ISettingsSearchFactory settingsSearchFactory)
        {
            Name = localization.Get("SETTINGS_MEDIA_SEARCH_PATHS_PAGE_title");
            _searchRoots = new DragDropPairedCollection<ISearchRoot, IMediaSearchRootVM>(advanced.SearchRoots,
                                                                                         factory.Create);

            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;

            PageField = settingsSearchFactory.CreatePageField(Name, this);
            // Fields are looked up by the localization key rather than by the localized Name.
            Fields = settingsSearchFactory.GetFields("SETTINGS_MEDIA_SEARCH_PATHS_PAGE_title", this, false, PageField);
        }
    }
}
