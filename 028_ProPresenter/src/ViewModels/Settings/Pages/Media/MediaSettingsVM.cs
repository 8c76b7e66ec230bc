/*
 * View model for the media settings page. Its setting properties read and write the shared
 * IAdvanced object directly, and linked names let IAdvanced's change events be re-raised under
 * this page's property names. It also builds the search entries for the page title, its three
 * sections and each setting, and it holds the cleanup child view model. The page has no parent and
 * no sub pages, and it is always navigable and always exitable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using Pro.UI.Themes;
using Pro.UI.Components;
using ProPresenter.UI;
using ProPresenter.UI.Utility;
using ProPresenter.UI.ViewModels.Settings;

namespace ProPresenter.ViewModels.Settings.Pages.Media
{
    public class MediaSettingsVM : LinkedNotifyPropertyChangedBase, IMediaSettingsVM
    {
        private readonly IAdvanced _advanced;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        /// <summary>
        /// A new Guid is made per instance, so two instances of this page never share an ID.
        /// </summary>
        public Guid ID { get; }
        public IEnumerable<ISettingsSearchPageField> Fields { get;  }
        public ISettingsSearchPageField PageField { get;  }
        public IEnumerable<ISettingsSearchPage> SubPages { get;  }

        public string Name { get; }

        public bool ManageMediaAutomatically
        {
            get => _advanced.ManageMediaAutomatically;
            set => _advanced.ManageMediaAutomatically = value;
        }

        public IMediaCleanupVM MediaCleanupVM { get; }

        public bool SuppressVideoStart
        { 
            get => _advanced.SuppressVideoStart; 
            set => _advanced.SuppressVideoStart = value;
        }

        public ForegroundMediaAudioBehaviorInternal PresentationForegroundMediaAudioBehavior
        {
            // The stored behavior is converted to the internal enum on read and back on write;
            // both properties use the same pair of conversions.
            get => _advanced.PresentationForegroundMediaAudioBehavior.ToBehaviorInternal();
            set => _advanced.PresentationForegroundMediaAudioBehavior = value.ToBehavior();
        }

        public ForegroundMediaAudioBehaviorInternal AnnouncementForegroundMediaAudioBehavior
        { 
            get => _advanced.AnnouncementForegroundMediaAudioBehavior.ToBehaviorInternal(); 
            set => _advanced.AnnouncementForegroundMediaAudioBehavior = value.ToBehavior();
        }
        public ISettingsItemVM? Parent => null;

        /// <summary>
        /// A new RelayCommand is created on each read of this property. The help link is generated
        /// only when the command runs.
        /// </summary>
        public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpMediaManagement)));
        
        public Brush Background => SettingsListItemConstants.Green;

        public ImageSource Icon => Icons.GetIcon(Icons.SettingsMedia);

        public bool IsNavigable => true;

        public bool CanExit => true;

        public MediaSettingsVM(
            IAdvanced advanced,
            ILocalization localization,
            IHyperlinkService hyperlinkService,
            IWebSourceProvider webSourceProvider,
            ISettingsSearchFactory settingsSearchFactory,
            IMediaCleanupVM mediaCleanupVM)
        {
            ID = Guid.NewGuid();
            _advanced = advanced;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
            // The name is localized once, at construction time, and also becomes the name of the
            // page-wide search field.
            Name = localization.Get(LocalizationKeys.SETTINGS_MEDIA_PAGE_title);

            // The names on both sides are the same here, but the first name is the one on this
            // view model and the second is the one on IAdvanced.
            LinkProperties(nameof(ManageMediaAutomatically), nameof(_advanced.ManageMediaAutomatically));
            LinkProperties(nameof(SuppressVideoStart), nameof(_advanced.SuppressVideoStart));
            LinkProperties(nameof(PresentationForegroundMediaAudioBehavior), nameof(_advanced.PresentationForegroundMediaAudioBehavior));
            LinkProperties(nameof(AnnouncementForegroundMediaAudioBehavior), nameof(_advanced.AnnouncementForegroundMediaAudioBehavior));

            _advanced.PropertyChanged += RaiseLinkedValues;

            // PageField must exist before Fields is built, because the page-title field group
            // below receives it.
            PageField = settingsSearchFactory.CreatePageField(Name, this);      //-- The entire page result

            SubPages = Array.Empty<ISettingsSearchPage>();

            // The GetFields calls all run here, once. Concat is lazy, though, so each enumeration
            // of Fields walks these groups again in page order: the title, then each section
            // header followed by its settings, and the cleanup entry last.
            Fields = settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_PAGE_title, this, false, PageField)                             //-- Page
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title, this))           //--- Section 1
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title, this))
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title, this))            //--- Section 2
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title, this))
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title, this))  //--- Section 3
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title, this))
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title, this))
                        .Concat(settingsSearchFactory.GetFields(LocalizationKeys.SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title, this))
                        ;

            MediaCleanupVM = mediaCleanupVM;
        }

        /// <summary>
        /// This method has no body; CanExit above is fixed at true.
        /// </summary>
        public void PromptUnableToExit()
        {
        }
    }
}
