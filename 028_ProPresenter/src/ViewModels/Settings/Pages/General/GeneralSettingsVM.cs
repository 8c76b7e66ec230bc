/*
 * Backs the General settings page by exposing the house-of-worship, crash-report, analytics and
 * language preferences of IGeneral as bindable properties, and relays their change notifications
 * under the page's own property names. The logo flows in one direction: a new LogoFilename runs
 * SetLogo, which builds file media, and once its metadata loads the media becomes the core
 * manager's Logo as an overlay MediaAction. A change to that Logo then rewires preview tracking
 * and refreshes the logo commands. The constructor also registers the page's search fields and
 * adds cloud-tease entries only when the tease applies.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.CoreApplication.Media;
using Pro.DO.Storage;
using Pro.Localization.Services;
using Pro.UI.Themes;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics.Events.UIPreferences;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.Controller;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Navigation;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
	public class GeneralSettingsVM : LinkedNotifyPropertyChangedBase, IGeneralSettingsVM
	{
		private readonly IGeneral _general;
		private readonly IApp _app;
		private readonly IOutputRepository _outputRepository;
		private readonly ICoreManager _manager;
		private readonly IFileSelectorService _fileSelectorService;
		private readonly IUiPreferencesAnalyticEventsPublisher _uiPreferencesAnalyticEventsPublisher;
		private readonly IProcessHelper _processHelper;
		private readonly RelayCommand _removeLogoCommand;
		private readonly RelayCommand _openFileLocationCommand;
		private readonly ILogger _logger;
		private readonly IMediaFactory _mediaFactory;
		private readonly IImportProcessFactory _importProcessFactory;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;
		private readonly ICloudOnboardingService _cloudOnboardingService;

		private RelativePath _supportFolder = new(CommonPaths.Base, false);
		/// <summary>
		/// Drawing whose PreviewImageUpdated event is subscribed right now, kept so the handler can
		/// be detached when the logo changes.
		/// </summary>
		private DrawingProperties _watchedLogoDrawing;

		public Guid ID { get; }
		public IEnumerable<ISettingsSearchPageField> Fields { get; }
		public ISettingsSearchPageField PageField { get; }
		public IEnumerable<ISettingsSearchPage> SubPages { get; }
		public string Name { get; }
		public bool EnableHoW
		{
			get => _general.ShowHoW;
			set { _general.ShowHoW = value; }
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

		/// <summary>
		/// Null when there is no logo or it has no visual media, which is what disables the remove
		/// and open-location commands.
		/// </summary>
		public BitmapSource LogoImageSource => _manager.Logo?.VisualMedia?.Drawing.PreviewImage;

		public CultureInfo SelectedLanguage
		{
			get => _general.SelectedLanguage;
			set => _general.SelectedLanguage = value;
		}

		public IReadOnlyCollection<CultureInfo> AvailableLanguages => _general.AvailableLanguages;

		/// <summary>
		/// Each read builds a new command with no CanExecute, so adding a logo is always enabled.
		/// </summary>
		public ICommand AddLogoCommand => new RelayCommand(AddLogoCommandExecuted);
		public ICommand RemoveLogoCommand => _removeLogoCommand;
		public ICommand OpenFileLocationCommand => _openFileLocationCommand;
		public ICopyrightSettingsVM CopyrightSettingsVM { get; }

		public ISettingsItemVM Parent => null;

		public Brush Background => SettingsListItemConstants.Gray;
		public ImageSource Icon => Icons.GetIcon(Icons.SettingsGeneral);
		public bool IsNavigable => true;
		public bool CanExit => true;
		/// <summary>
		/// Queried on every read, but the search fields below use only the value seen at
		/// construction.
		/// </summary>
		public bool ShouldShowCloudTease => _cloudOnboardingService.ShouldShowCloudTease();
		public ICommand LearnMoreCloudCommand => new RelayCommand(LearnMoreCloud);
		public ICommand SignUpForEarlyAccessCommand => new RelayCommand(SignUpForEarlyAccess);

		public GeneralSettingsVM(IGeneral general, IApp app, ICopyrightSettingsVM copyrightSettingsVM,
			ICoreManager manager, IFileSelectorService fileSelectorService, IUiPreferencesAnalyticEventsPublisher uiPreferencesAnalyticEventsPublisher, IProcessHelper processHelper,
			ILocalization localization, ISettingsSearchFactory settingsSearchFactory, ILogger logger, IMediaFactory mediaFactory, 
			IImportProcessFactory importProcessFactory, IOutputRepository outputRepository, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ICloudOnboardingService cloudOnboardingService)
		{
			ID = Guid.NewGuid();

			_general = general;
			_app = app;
			CopyrightSettingsVM = copyrightSettingsVM;
			CopyrightSettingsVM.SetParent(this);
			_manager = manager;
			_fileSelectorService = fileSelectorService;
			_uiPreferencesAnalyticEventsPublisher = uiPreferencesAnalyticEventsPublisher;
			_processHelper = processHelper;
			_logger = logger;
			_mediaFactory = mediaFactory;
			_importProcessFactory = importProcessFactory;
			_hyperlinkService = hyperlinkService;
			_webSourceProvider = webSourceProvider;
			_cloudOnboardingService = cloudOnboardingService;
			// Both commands are enabled only while a preview image exists, and RaiseLogoPreview
			// asks them to re-check that.
			_removeLogoCommand = new RelayCommand(RemoveLogoCommandExecuted, () => (LogoImageSource != null));
			_openFileLocationCommand = new RelayCommand(() => _processHelper.OpenFileInExplorer(_general.LogoFilename), () => (LogoImageSource != null));
			// Runs when a Logo change is relayed, for example from the manager's PropertyChanged
			// through RaiseLinkedValues. It moves the preview subscription to the new drawing
			// before notifying the view.
			LinkAction("Logo", () =>
			{
				WatchLogoPreview();
				RaiseLogoPreview();
			});
			Name = localization.Get("SETTINGS_GENERAL_PAGE_title");


			// Each pair maps a property name raised by IGeneral to the name of the matching
			// property on this page, so bindings here refresh.
			LinkProperties(nameof(IGeneral.ShowHoW), nameof(EnableHoW));
			LinkProperties(nameof(IGeneral.EnableCrashReporting), nameof(EnableCrashReporting));
			LinkProperties(nameof(IGeneral.EnableAnalytics), nameof(EnableAnalytics));
			LinkProperties(nameof(IGeneral.SelectedLanguage), nameof(SelectedLanguage));
			// Any change to the stored filename rebuilds the manager's logo.
			LinkAction(nameof(IGeneral.LogoFilename), SetLogo);



			PageField = settingsSearchFactory.CreatePageField(Name, this);
			SubPages = CopyrightSettingsVM.ToEnumerable();

			// The page-title fields carry PageField, and every other key adds the fields for one
			// labelled control on the page.
			Fields = settingsSearchFactory.GetFields("SETTINGS_GENERAL_PAGE_title", this, false, PageField)
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_SUPPORT_FILES_PATH_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_LOGO_HEADER_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_LANGUAGE_SECTION_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_LANGUAGE_SELECTOR_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_COPYRIGHT_HEADER_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title", this));

		    // Cloud entries are appended once, so a later change in ShouldShowCloudTease does not
		    // add or remove them.
		    if (ShouldShowCloudTease)
		    {
		        Fields = Fields.Concat(settingsSearchFactory.GetFields("CLOUD_COMING_SOON_CLOUD_title", this))
		            .Concat(settingsSearchFactory.GetFields("CLOUD_COMING_SOON_SIGN_UP_BUTTON_title", this))
		            .Concat(settingsSearchFactory.GetFields("CLOUD_COMING_SOON_SETTINGS_title", this))
		            .Concat(settingsSearchFactory.GetFields("CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title", this));
		            
		    }

            // Both sources forward their PropertyChanged events through the linking machinery,
            // which drives the links set up above.
            _general.PropertyChanged += RaiseLinkedValues;
			_manager.PropertyChanged += RaiseLinkedValues;
			// Builds the logo from the filename stored at startup.
			SetLogo();
			_outputRepository = outputRepository;
		}
		

		private void AddLogoCommandExecuted()
		{
			if (_fileSelectorService.SelectFile(out var file, FileFilters.ImageFilter))
			{
	
					// Reports that a logo exists only when the chosen path differs from the
					// current one.
					if (file != _general.LogoFilename)
					{
						_uiPreferencesAnalyticEventsPublisher.HasLogo(true);
					}
					// The import callback stores the imported media's file rather than the chosen
					// path, so the saved filename points at the imported copy. Setting it triggers
					// SetLogo through the link.
					_importProcessFactory.Create(new[] { (IImportRequest) new FileImportRequest(file, imported =>
					{
						if (imported is ImportedMedia media)
							_general.LogoFilename = media.File;
					}) }, true).StartImport();
			}
		}

		private void RemoveLogoCommandExecuted()
		{
			// Reports logo removal only when a logo was actually set.
			if (!string.IsNullOrEmpty(_general.LogoFilename))
			{
				_uiPreferencesAnalyticEventsPublisher.HasLogo(false);
			}
            // An empty filename makes SetLogo clear the manager's logo through the LogoFilename
            // link.
            _general.LogoFilename = string.Empty;
		}

		private void WatchLogoPreview()
		{
			var newImage = _manager.Logo?.VisualMedia?.Drawing;
			// Uses a reference comparison, so a repeated Logo notification for the same drawing
			// does not subscribe the handler twice.
			if (newImage == _watchedLogoDrawing) return;
			
			if (_watchedLogoDrawing != null) _watchedLogoDrawing.PreviewImageUpdated -= RaiseLogoPreview;
			_watchedLogoDrawing = newImage;
			if (newImage != null) newImage.PreviewImageUpdated += RaiseLogoPreview;
		}

		private void RaiseLogoPreview()
		{
			// Also called for every preview redraw of the watched drawing, so the view picks up
			// the new bitmap.
			OnPropertyChanged(nameof(LogoImageSource));
			_removeLogoCommand.NotifyCanExecuteChanged();
			_openFileLocationCommand.NotifyCanExecuteChanged();
		}

		private void SetLogo()
		{
			// A blank filename clears the logo without logging, while a non-image file also logs a
			// warning.
			if (string.IsNullOrWhiteSpace(_general.LogoFilename))
			{
				_manager.Logo = null;
				return;
			}

			if (!_general.LogoFilename.IsImageFile())
			{
				_manager.Logo = null;
				_logger.Warning("Unable to create logo for file - {0}", _general.LogoFilename);
				return;
			}
			
			var tempFilePath = _general.LogoFilename;

			// Starts with empty media; the handlers must be attached before UpdateSource so the
			// load result is not missed.
			var visualMedia = _mediaFactory.CreateEmptyFileMedia(tempFilePath);
			visualMedia.MetadataLoadSuccessful += LogoMetadataLoaded;
			visualMedia.MetadataLoadFailed += LogoMetadataLoadFailed;
			visualMedia.UpdateSource(true, new RelativePath(tempFilePath), true);
		}

		/// <summary>
		/// Detaches both one-shot handlers, then clears the filename. That re-enters SetLogo, which
		/// sets the manager's Logo to null.
		/// </summary>
		private void LogoMetadataLoadFailed(FileMediaBase media)
		{
			media.MetadataLoadFailed -= LogoMetadataLoadFailed;
			media.MetadataLoadSuccessful -= LogoMetadataLoaded;

			RemoveLogoCommandExecuted();
		}

		/// <summary>
		/// Detaches both handlers so a later reload of this media does not replace the logo again.
		/// </summary>
		private void LogoMetadataLoaded(FileMediaBase media)
		{
			media.MetadataLoadSuccessful -= LogoMetadataLoaded;
			media.MetadataLoadFailed -= LogoMetadataLoadFailed;

			UpdateLogoThumbnail(media);
		}

		private void UpdateLogoThumbnail(MediaBase media)
		{
			// The cast throws if the media is not VisualMedia.
			var visual = (VisualMedia) media;
			visual.MetadataLoadSuccessful -= LogoMetadataLoaded;
			// Scales the logo to fit the output instead of using its native size.
			visual.Drawing.ScaleBehavior = Pro.ssAPI.ScaleBehavior.ScaleToFit;
			// Sets the logo on the overlay layer. Assigning Logo raises the relayed Logo change,
			// which rewires the preview subscription.
			_manager.Logo = new MediaAction(visual, _app, _outputRepository.AvailableTransitions) { TriggerLayer = TriggerLayer.Overlay };
		}

		/// <summary>
		/// Does nothing because CanExit is always true.
		/// </summary>
		public void PromptUnableToExit()
		{
		}

		/// <summary>
		/// Opens the cloud discovery link from the web source provider.
		/// </summary>
		private void LearnMoreCloud()
		{
			_hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
		}

		/// <summary>
		/// Opens the cloud early-access sign-up link from the web source provider.
		/// </summary>
		private void SignUpForEarlyAccess()
		{
			_hyperlinkService.Open(_webSourceProvider.CloudEarlyAccess);
		}
	}
}
