/*
 * Backs the screens settings page. Its boolean and bit-depth properties read and write straight
 * through to the app, advanced and general settings objects. The PropertyLink and ActionLink
 * attributes on those fields tie settings changes to this VM's properties and handlers once
 * AddPropertyLinks runs. The render bit depth and GPU slide rendering flag are captured at
 * construction, and BitDepthChanged and GpuRenderingChanged report whether the current value
 * differs from that snapshot. Bit depth can be selected only while every output device on the
 * audience and stage arrangements uses SDR; this is rechecked whenever either arrangement
 * collection is modified.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using ProPresenter.Controller;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.AppSettings;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Pages.Screens
{
	[Disposable]
	public partial class ScreenSettingsVM : ObservableObject, IScreenSettingsVM
	{
		/// <summary>
		/// A fresh identifier per instance, so two instances of this page never share an ID.
		/// </summary>
		public Guid ID { get; } = Guid.NewGuid();

		public IEnumerable<ISettingsSearchPageField> Fields { get; }
		public ISettingsSearchPageField              PageField { get; }

		public string Name { get; }


		public bool ShowOutputAtLaunch
		{
			get => _general.ShowOutputAtLaunch;
			set => _general.ShowOutputAtLaunch = value;
		}

		public bool ShowScreenStats
		{
			get => _advanced.ShowScreenStats;
			set
			{
				// The value is stored first, then the manager is told so on-screen stats switch at
				// once, not only on the next launch.
				_advanced.ShowScreenStats = value;
				_manager.ShowOnScreenStats(value);
			}
		}

		public bool IgnoreBackgroundColors
		{
			get => _advanced.IgnoreBackgroundColors;
			set => _advanced.IgnoreBackgroundColors = value;
		}

		public IClockSourceVM ClockSourceVM { get; }

		/// <summary>
		/// Lists every BitDepths value, with no filtering by hardware capability.
		/// </summary>
		public IReadOnlyCollection<BitDepths> BitDepths => Enum.GetValues<BitDepths>();

		public BitDepths SelectedBitDepth
		{
			get => _app.RenderBitDepth.ToUi();
			set => _app.RenderBitDepth = value.ToDo();
		}
		
		public bool DisableGPUSlideRendering
		{
			get => _app.DisableGPUSlideRendering;
			set => _app.DisableGPUSlideRendering = value;
		}

		/// <summary>
		/// The toolkit attribute generates a BitDepthChanged property that raises change
		/// notification when set.
		/// </summary>
		[ObservableProperty]
		private bool _bitDepthChanged;

		[ObservableProperty]
		private bool _gpuRenderingChanged;
		/// <summary>
		/// This is not an observable field, so OnOutputArrangementsChanged raises its change
		/// notification by hand.
		/// </summary>
		public bool CanSelectBitDepth { get; private set; }

		public ISettingsItemVM? Parent => null;

		public System.Windows.Media.Brush Background => SettingsListItemConstants.Orange;

		public System.Windows.Media.ImageSource? Icon => Pro.UI.Themes.Icons.GetIcon(Pro.UI.Themes.Icons.SettingsScreen);

		public bool IsNavigable => true;

		public bool CanExit => true;

		public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

		private readonly ICoreManager   _manager;
		private readonly IOutputRepository _outputRepository;
		
		/// <summary>
		/// A RenderBitDepth change refreshes SelectedBitDepth and reruns OnSelectedBitDepthChanged;
		/// the GPU flag is handled the same way.
		/// </summary>
		[PropertyLink(nameof(IApp.RenderBitDepth), nameof(SelectedBitDepth))]
		[ActionLink(nameof(IApp.RenderBitDepth), nameof(OnSelectedBitDepthChanged))]
		[PropertyLink(nameof(IApp.DisableGPUSlideRendering), nameof(DisableGPUSlideRendering))]
		[ActionLink(nameof(IApp.DisableGPUSlideRendering), nameof(OnDisableGPUSlideRenderingChanged))]
		private readonly IApp _app;
		
		[PropertyLink(nameof(IAdvanced.ShowScreenStats), nameof(ShowScreenStats))]
		[PropertyLink(nameof(IAdvanced.IgnoreBackgroundColors), nameof(IgnoreBackgroundColors))]
		private readonly IAdvanced _advanced;
		
		[PropertyLink(nameof(IGeneral.ShowOutputAtLaunch), nameof(ShowOutputAtLaunch))]
		private readonly IGeneral _general;
		/// <summary>
		/// Startup snapshots that the change handlers compare against; they are read-only, so later
		/// edits never move the baseline.
		/// </summary>
		private readonly BitDepth  _startupBitDepth;
		private readonly bool      _startupDisableGPUSlideRendering;

		public ScreenSettingsVM(ICoreManager manager, IApp app, IAdvanced advanced, IGeneral general, ILocalization localization, IClockSourceVM clockSourceVM, ISettingsSearchFactory settingsSearchFactory, IOutputRepository outputRepository)
		{
			_manager = manager;
			_app = app;
			_advanced = advanced;
			_general = general;
			ClockSourceVM = clockSourceVM;
			_outputRepository = outputRepository;
			// Captured before AddPropertyLinks, so the snapshot is the value the page was opened
			// with.
			_startupBitDepth = _app.RenderBitDepth;
			_startupDisableGPUSlideRendering = _app.DisableGPUSlideRendering;
			CanSelectBitDepth = GetCanSelectBitDepth();

			AddPropertyLinks();

			Name = localization.Get("SETTINGS_SCREENS_PAGE_title");

			// The page field is created first and passed to the first GetFields call; the Concat
			// order sets the order of the search fields.
			PageField = settingsSearchFactory.CreatePageField(Name, this);
			Fields = settingsSearchFactory.GetFields("SETTINGS_SCREENS_PAGE_title", this, false, PageField)
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_RENDERING_HEADER_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_SHOW_SCREEN_STATS_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_TIMING_SOURCE_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_CONFIGURE_SCREENS_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_RENDER_MODE_label", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_BIT_DEPTH_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SCREENS_DISABLE_GPU_RENDERING_title", this));

			_outputRepository.AudienceScreenArrangementCollection.CollectionModified += OnOutputArrangementsChanged;
			_outputRepository.StageScreenArrangementCollection.CollectionModified    += OnOutputArrangementsChanged;
		}

		public void RefreshClockSource()
		{
			ClockSourceVM.RefreshClockSources();
		}

		/// <summary>
		/// Left empty because CanExit is always true.
		/// </summary>
		public void PromptUnableToExit()
		{
		}

		private void OnSelectedBitDepthChanged()
		{
			// Example: if the app starts at depth A and the user picks B, this becomes true;
			// picking A again sets it back to false.
			BitDepthChanged = _startupBitDepth != _app.RenderBitDepth;
		}
        
		private void OnDisableGPUSlideRenderingChanged()
		{
			GpuRenderingChanged = _startupDisableGPUSlideRendering != _app.DisableGPUSlideRendering;
		}

		/// <summary>
		/// The collection argument is ignored, because both arrangement collections are rescanned
		/// together.
		/// </summary>
		private void OnOutputArrangementsChanged(ScreenArrangementCollectionBase @base)
		{
			CanSelectBitDepth = GetCanSelectBitDepth();

			OnPropertyChanged(nameof(CanSelectBitDepth));
		}

		private bool GetCanSelectBitDepth()
		{
			// Flattens arrangements, then screens, then hardware rectangles, down to output
			// devices; null devices count as acceptable, and with no devices All returns true, so
			// bit depth stays selectable.
			bool result = _outputRepository.AudienceScreenArrangementCollection.SelectMany(c => c.Screens.SelectMany(s => s.HardwareRectangles.Select(r => r.OutputDevice)))
				.Concat(_outputRepository.StageScreenArrangementCollection.SelectMany(c => c.Screens.SelectMany(s => s.HardwareRectangles.Select(r => r.OutputDevice))))
				.All(o => o == null! || o.SelectedHdrFormat == HdrFormats.Sdr);

			return result;
		}
	}
}
