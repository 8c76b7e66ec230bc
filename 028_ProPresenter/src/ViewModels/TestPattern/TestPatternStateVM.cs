/*
 * Edits the display options of the current test pattern state: where to show it (all, audience,
 * stage or one specific screen), screen identification and which logo to use. The state object is
 * supplied later through SetState and can be swapped; until then every getter returns a default
 * and every setter does nothing. State changes arrive through RaiseLinkedValues and are re-raised
 * under the names linked in the constructor. Separately, the view model watches the audience and
 * stage screen collections and each screen's IsEnabled. When the
 * LimitShowTestPatternToEnabledScreens flag is on, this lets it recompute CanShowOnSelectedScreens
 * and move a specific-screen selection off a screen that becomes disabled.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.DO.Storage;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.TestPattern;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.TestPattern;
using ProPresenter.DO.TestPattern.State;

namespace ProPresenter.ViewModels.TestPattern
{
	public class TestPatternStateVM : LinkedNotifyPropertyChangedBase, ITestPatternStateVM
	{
		private ITestPatternState? _state;
		private readonly ITestPatternService _testPatternService;
		private readonly IOutputService _outputService;
		private readonly IFileSelectorService _fileSelector;
		private readonly IFileFilterProvider _fileFilterProvider;
		private readonly IFlagService _flagService;

		/// <summary>
		/// Compared with the pattern's Name in CanDeselectLogo; only a pattern whose Name equals
		/// this string forbids having no logo.
		/// </summary>
		private readonly string LOGO_BOUNCE_PATTERN_NAME = "LOGO_BOUNCE_TEST_PATTERN_title";

		public DisplayLocation DisplayLocation
		{
			// With no state yet this reads AllScreens, which makes CanShowOnSelectedScreens check
			// every arrangement screen.
			get => _state?.DisplayLocation ?? DisplayLocation.AllScreens;
			set
			{
				if (_state is not null)
				{
					_state.DisplayLocation = value;
				}
			}
		}

		public Guid SpecificScreen
		{
			// Guid.Empty when there is no state; it is also the value written when a non-specific
			// location is chosen.
			get => _state?.SpecificScreen ?? Guid.Empty;
			set
			{
				if (_state is not null)
				{
					_state.SpecificScreen = value;
				}
			}
		}

		public ScreenArrangementBase? TargetScreen
		{
			get
			{
				// Resolves the stored ID against all arrangement screens; Guid.Empty, or the ID of
				// a screen that has been removed, gives null.
				return AllScreens.FirstOrDefault(s => s.ID == SpecificScreen);
			}
		}

		public bool IdentifyScreens
		{
			get => _state?.IdentifyScreens ?? false;
			set
			{
				if (_state is not null)
				{
					_state.IdentifyScreens = value;
				}
			}
		}

		public LogoType LogoType
		{
			get
			{
				LogoType v = _state?.LogoType ?? LogoType.None;
				// The logo bounce pattern cannot run without a logo, so a stored None is shown as
				// Propresenter there; the stored value itself is left unchanged.
				if (v == LogoType.None && !CanDeselectLogo)
				{
					return LogoType.Propresenter;
				}

				return v;
			}
			set
			{
				if (_state is not null)
				{
					_state.LogoType = value;
				}
			}
		}

		public RelativePath? UserLogoLocation
		{
			get => _state?.UserLogoLocation ?? null;
			[param: DisallowNull]
			set
			{
				if (_state is not null)
				{
					_state.UserLogoLocation = value;
				}
			}
		}

		/// <summary>
		/// Also true when there is no state or no pattern, so the LogoType getter returns the
		/// stored value unchanged in those cases.
		/// </summary>
		public bool CanDeselectLogo => _state?.Pattern == null || _state.Pattern.Name != LOGO_BOUNCE_PATTERN_NAME;

		public INotifyEnumerableChanged<ScreenArrangementBase> AudienceScreens => _outputService.OutputConfiguration.AudienceArrangementScreens;

		public INotifyEnumerableChanged<ScreenArrangementBase> StageScreens => _outputService.OutputConfiguration.StageArrangementScreens;

		private IEnumerable<ScreenArrangementBase> AllScreens => _outputService.OutputConfiguration.ArrangementScreens;

		public bool IsPatternShowing => _state?.ShowPattern ?? false;

		public bool CanShowOnSelectedScreens
		{
			get
			{
#pragma warning disable CS0612 // Type or member is obsolete
				// With the flag off there is no enablement check and showing is always allowed.
				if (!_flagService.IsFlagEnabled(Flag.LimitShowTestPatternToEnabledScreens))
#pragma warning restore CS0612 // Type or member is obsolete
				{
					return true;
				}

				// Any location outside the three named ones, including AllScreens, checks every
				// arrangement screen.
				return DisplayLocation switch
				{
					DisplayLocation.AudienceScreens => AudienceScreens.Any(s => s.IsEnabled),
					DisplayLocation.StageScreens => StageScreens.Any(s => s.IsEnabled),
					DisplayLocation.SpecificScreen => TargetScreen?.IsEnabled ?? false,
					_ => AllScreens.Any(s => s.IsEnabled),
				};
			}
		}

		public IRelayCommand ShowPatternCommand => _testPatternService.ShowPatternCommand;

		public IRelayCommand HidePatternCommand => _testPatternService.HidePatternCommand;

		/// <summary>
		/// SpecificScreen is excluded because it needs a screen ID; SelectScreenCommand sets that
		/// location instead.
		/// </summary>
		public ICommand<DisplayLocation> SelectDisplayLocationCommand => new Pro.UI.Components.RelayCommand<DisplayLocation>(
			SelectDisplayLocationCommandExecuted, d => d != DisplayLocation.SpecificScreen);

		public ICommand<ScreenArrangementBase> SelectScreenCommand => new Pro.UI.Components.RelayCommand<ScreenArrangementBase>(
			SelectScreenCommandExecuted, s => s is not null);

		public ICommand<LogoType> SelectLogoTypeCommand => new Pro.UI.Components.RelayCommand<LogoType>(
			SelectLogoTypeCommandExecute);

		/// <summary>
		/// Enabled only for a non-empty path while the displayed LogoType is not already User;
		/// executing stores the path and switches to User.
		/// </summary>
		public ICommand<RelativePath> SelectCustomLogoCommand => new Pro.UI.Components.RelayCommand<RelativePath>(
			SelectCustomLogoCommandExecute,
			r => r != null && !r.IsEmpty && LogoType != LogoType.User);

		public TestPatternStateVM(ITestPatternService testPatternService, IOutputService outputService,
			IFileSelectorService fileSelector, IFileFilterProvider fileFilterProvider, IFlagService flagService)
		{
			// A location or screen ID change also re-raises TargetScreen and
			// CanShowOnSelectedScreens, because both are computed from these values.
			LinkProperties(nameof(DisplayLocation), new[]
			{
				nameof(DisplayLocation),
				nameof(TargetScreen),
				nameof(CanShowOnSelectedScreens)
			});
			LinkProperties(nameof(SpecificScreen), new[]
			{
				nameof(SpecificScreen),
				nameof(TargetScreen),
				nameof(CanShowOnSelectedScreens)
			});
			LinkProperties(nameof(ITestPatternState.ShowPattern), nameof(IsPatternShowing));
			LinkProperties(nameof(IdentifyScreens), nameof(IdentifyScreens));
			LinkProperties(nameof(LogoType), nameof(LogoType));
			LinkProperties(nameof(UserLogoLocation), nameof(UserLogoLocation));
			// LogoType is re-raised on a pattern change because its getter substitutes
			// Propresenter for None on the logo bounce pattern.
			LinkProperties(nameof(ITestPatternState.Pattern), new[]
			{
				nameof(CanDeselectLogo),
				"LogoType"
			});

			_testPatternService = testPatternService;
			_outputService = outputService;
			_fileSelector = fileSelector;
			_fileFilterProvider = fileFilterProvider;
			_flagService = flagService;

			// Also update the target screen whilst the screens collection changes.
			AudienceScreens.CollectionChanged += OnScreenCollectionChanged;
			StageScreens.CollectionChanged += OnScreenCollectionChanged;

			// Per-screen subscriptions start from ArrangementScreens; later additions and removals
			// are tracked through the audience and stage collections in OnScreenCollectionChanged.
			foreach (ScreenArrangementBase screen in AllScreens)
			{
				screen.PropertyChanged += OnScreenPropertyChanged;
			}
		}

		public void SetState(ITestPatternState state)
		{
			// The old state is detached first so its later changes no longer reach this view
			// model.
			if (_state is not null)
			{
				_state.PropertyChanged -= RaiseLinkedValues;
			}

			_state = state;
			_state.PropertyChanged += RaiseLinkedValues;
			// Every state-backed property is re-raised because the new state may differ in all of
			// them.
			NotifyPropertyChanged();
		}

		private void SelectDisplayLocationCommandExecuted(DisplayLocation displayLocation)
		{
			DisplayLocation = displayLocation;
			// Clears any earlier specific screen so a stale ID does not linger behind the newly
			// chosen location.
			SpecificScreen = Guid.Empty;
		}

		private void SelectScreenCommandExecuted(ScreenArrangementBase screen)
		{
			// Location is set before the screen ID, so listeners see SpecificScreen as soon as
			// TargetScreen can resolve.
			DisplayLocation = DisplayLocation.SpecificScreen;
			SpecificScreen = screen.ID;
		}

		private void OnScreenCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems is not null)
			{
				foreach (ScreenArrangementBase screen in e.OldItems)
				{
					screen.PropertyChanged -= OnScreenPropertyChanged;
				}
			}
			if (e.NewItems is not null)
			{
				foreach (ScreenArrangementBase screen in e.NewItems)
				{
					screen.PropertyChanged += OnScreenPropertyChanged;
				}
			}

			// A removed selected screen makes TargetScreen null, which
			// MoveSelectionOffDisabledScreen leaves alone; under the flag CanShowOnSelectedScreens
			// then reads false.
			OnScreenAvailabilityChanged();
		}

		private void OnScreenPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// Only enablement affects availability; other screen property changes are ignored.
			if (e.PropertyName == nameof(ScreenArrangementBase.IsEnabled))
			{
				OnScreenAvailabilityChanged();
			}
		}

		private void OnScreenAvailabilityChanged()
		{
			// The selection moves first so the CanShowOnSelectedScreens raise that follows
			// reflects the new screen.
			MoveSelectionOffDisabledScreen();
			OnPropertyChanged(nameof(CanShowOnSelectedScreens));
		}

		private void MoveSelectionOffDisabledScreen()
		{
#pragma warning disable CS0612 // Type or member is obsolete
			if (!_flagService.IsFlagEnabled(Flag.LimitShowTestPatternToEnabledScreens) || DisplayLocation != DisplayLocation.SpecificScreen)
#pragma warning restore CS0612 // Type or member is obsolete
			{
				return;
			}

			// A null TargetScreen is left as is. Setting SpecificScreen writes the state, whose
			// change is linked to TargetScreen and CanShowOnSelectedScreens.
			if (TargetScreen is ScreenArrangementBase targetScreen && !targetScreen.IsEnabled)
			{
				// Select another screen if possible.
				ScreenArrangementBase? screen = AllScreens.GetNext(targetScreen, s => s.IsEnabled)
					?? AllScreens.GetPrevious(targetScreen, s => s.IsEnabled);
				// If neither GetNext nor GetPrevious finds an enabled screen, the disabled one
				// stays selected and CanShowOnSelectedScreens reads false.
				if (screen is not null)
				{
					SpecificScreen = screen.ID;
				}
			}
		}

		private void SelectLogoTypeCommandExecute(LogoType type)
		{
			// A LogoType value outside these three cases matches nothing and changes nothing.
			switch (type)
			{
				case LogoType.None:
				case LogoType.Propresenter:
					LogoType = type;
					break;
				case LogoType.User:
					string? path;
					// The picker uses the image extensions customised with "*.svg"; if SelectFile
					// returns false, neither path nor type changes.
					if (_fileSelector.SelectFile(out path, _fileFilterProvider.CustomizeFilextension(FilenameExtensions.ImageExtensions, false, "*.svg")))
					{
						// The path is stored before the type, so anything reacting to User
						// already sees the new location.
						UserLogoLocation = new RelativePath(path, false);
						LogoType = type;
					}
					break;
			}
		}

		private void SelectCustomLogoCommandExecute(RelativePath path)
		{
			UserLogoLocation = path;
			LogoType = LogoType.User;
		}

		/// <summary>
		/// Raises every state-backed property plus the derived CanShowOnSelectedScreens and
		/// CanDeselectLogo, for use after the state object is replaced.
		/// </summary>
		private void NotifyPropertyChanged()
		{
			OnPropertyChanged(nameof(DisplayLocation));
			OnPropertyChanged(nameof(SpecificScreen));
			OnPropertyChanged(nameof(IsPatternShowing));
			OnPropertyChanged(nameof(CanShowOnSelectedScreens));
			OnPropertyChanged(nameof(IdentifyScreens));
			OnPropertyChanged(nameof(LogoType));
			OnPropertyChanged(nameof(UserLogoLocation));
			OnPropertyChanged(nameof(CanDeselectLogo));
		}
	}
}
