/*
 * Presents one test pattern definition as a selectable list item: its name, thumbnail, editable
 * property view models, audio delay settings and the hardware output rectangles it can be shown
 * on. The constructor registers property-name links and then subscribes the shared
 * RaiseLinkedValues handler to the pattern, the test pattern service, the audio setup and every
 * audience and stage screen arrangement, so changes on those objects are re-raised under this
 * item's property names. Selecting goes through the shared ITestPatternService, whose
 * SelectedPattern change makes each subscribed item re-raise IsSelected. The property list is
 * rebuilt as a whole from the pattern whenever a Properties change arrives.
 */
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Audio;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.TestPattern;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern
{
	public class TestPatternItemVM : LinkedNotifyPropertyChangedBase, ITestPatternItemVMInternal
	{
		private readonly ITestPatternDefinition _pattern;
		private readonly ITestPatternService _testPatternService;
		private readonly IOutputService _outputService;
		private readonly ITestPatternVMFactory _factory;
		private readonly IAudioSetup _audioSetup;
		/// <summary>
		/// Replaced as a whole by CreatePropertyList and never edited in place; the MemberNotNull
		/// setter lets the constructor's call satisfy the non-null field.
		/// </summary>
		private IEnumerable<ITestPatternPropertyVM> _properties;

		public string Name => _pattern.Name;

		public IEnumerable<ITestPatternPropertyVM> Properties
		{
			get => _properties;
			[MemberNotNull(nameof(_properties))]
			private set => SetValue(ref _properties, value);
		}

		public bool ShowDelaySettings
		{
			get => _pattern.ShowDelaySettings;
			set
			{
				if (_pattern is not null)
				{
					_pattern.ShowDelaySettings = value;
				}
			}
		}

		/// <summary>
		/// The delay and output values below read and write the shared IAudioSetup directly, and
		/// its PropertyChanged is linked back so the view updates when they are changed elsewhere.
		/// </summary>
		public TimeSlice MainDelay
		{
			get => _audioSetup.MainDelay;
			set => _audioSetup.MainDelay = value;
		}

		public bool DisableMainOutputDevice => _audioSetup.DisableMainOutputDevice;

		public TimeSlice SdiNdiDelay
		{
			get => _audioSetup.SdiNdiDelay;
			set => _audioSetup.SdiNdiDelay = value;
		}

		public bool SdiNdiOutputActive
		{
			get => _audioSetup.SdiNdiOutputActive;
			set => _audioSetup.SdiNdiOutputActive = value;
		}

		public System.Windows.Media.Imaging.BitmapSource Thumbnail => _pattern.Thumbnail;

		/// <summary>
		/// Reference comparison against the service's current selection; the service's
		/// SelectedPattern change is linked to IsSelected.
		/// </summary>
		public bool IsSelected => _pattern == _testPatternService?.SelectedPattern;

		/// <summary>
		/// Nulls are dropped from the rectangles that GetScreens flattens.
		/// </summary>
		public IEnumerable<ProPresenter.DO.OutputConfiguration.HardwareScreenRectangleOptions> VideoOutputs => GetScreens().NonNull();

		/// <summary>
		/// A new RelayCommand is built on each read; executing it only sets the shared selection.
		/// </summary>
		public ICommand SelectPatternCommand => new RelayCommand(SelectPatternCommandExecute);

		public ITestPatternDefinition Pattern => _pattern;

		public TestPatternItemVM(ITestPatternDefinition pattern, ITestPatternService testPatternService,
			IOutputService outputService, ITestPatternVMFactory factory, IAudioSetup audioSetup)
		{
			LinkProperties(nameof(Name), nameof(Name));
			// A Properties change from the pattern rebuilds the whole list instead of just being
			// re-raised.
			LinkAction(nameof(Properties), CreatePropertyList);
			LinkProperties(nameof(ShowDelaySettings), nameof(ShowDelaySettings));
			LinkProperties(nameof(Thumbnail), nameof(Thumbnail));
			LinkProperties(nameof(ITestPatternService.SelectedPattern), nameof(IsSelected));
			// A Screens change on any watched arrangement re-raises VideoOutputs, since the
			// flattened rectangle set depends on it.
			LinkProperties(nameof(ScreenArrangementBase.Screens), nameof(VideoOutputs));
			LinkProperties(nameof(MainDelay), nameof(MainDelay));
			LinkProperties(nameof(DisableMainOutputDevice), nameof(DisableMainOutputDevice));
			LinkProperties(nameof(SdiNdiDelay), nameof(SdiNdiDelay));
			LinkProperties(nameof(SdiNdiOutputActive), nameof(SdiNdiOutputActive));

			_pattern = pattern;
			_pattern.PropertyChanged += RaiseLinkedValues;
			_testPatternService = testPatternService;
			_testPatternService.PropertyChanged += RaiseLinkedValues;
			_outputService = outputService;
			_factory = factory;
			_audioSetup = audioSetup;
			_audioSetup.PropertyChanged += RaiseLinkedValues;

			// Both arrangement collections are watched so arrangements added later are also
			// subscribed; a null collection is skipped.
			SetupScreenArrangements(_outputService.OutputConfiguration.AudienceArrangementScreens);
			SetupScreenArrangements(_outputService.OutputConfiguration.StageArrangementScreens);
			CreatePropertyList();
		}

		private void SetupScreenArrangements(ScreenArrangementCollectionBase? screenArrangementCollection)
		{
			if (screenArrangementCollection is null)
			{
				return;
			}

			screenArrangementCollection.CollectionChanged += ScreenArrangementCollection_CollectionChanged;
			foreach (ScreenArrangementBase arrangement in screenArrangementCollection)
			{
				arrangement.PropertyChanged += RaiseLinkedValues;
			}
		}

		private void ScreenArrangementCollection_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Old items are unsubscribed before new ones are subscribed, so a removed arrangement
			// stops raising on this item; the final VideoOutputs raise covers the rectangles that
			// were added or removed.
			e.OldItems
				?.OfType<ScreenArrangementBase>()
				.ForEach(s => s.PropertyChanged -= RaiseLinkedValues);

			e.NewItems
				?.OfType<ScreenArrangementBase>()
				.ForEach(s => s.PropertyChanged += RaiseLinkedValues);

			OnPropertyChanged(nameof(VideoOutputs));
		}

		private IEnumerable<ProPresenter.DO.OutputConfiguration.HardwareScreenRectangleOptions> GetScreens()
		{
			if (_outputService?.OutputConfiguration is not null)
			{
				// Audience arrangements come first, then stage; each arrangement's screens and
				// each screen's hardware rectangles are flattened in order. Two audience
				// arrangements with one two-rectangle screen each plus one stage arrangement with
				// a single one-rectangle screen yield five entries.
				return _outputService.OutputConfiguration.AudienceArrangementScreens.Concat(_outputService.OutputConfiguration.StageArrangementScreens).SelectMany(s => s.Screens.SelectMany(s => s.HardwareRectangles));
			}
			return Array.Empty<ProPresenter.DO.OutputConfiguration.HardwareScreenRectangleOptions>();
		}

		private void SelectPatternCommandExecute()
		{
			_testPatternService.SelectedPattern = _pattern;
		}

		[MemberNotNull(nameof(Properties))]
		[MemberNotNull(nameof(_properties))]
		private void CreatePropertyList()
		{
			List<ITestPatternPropertyVM> list = new List<ITestPatternPropertyVM>();
			CreatePropertyList(list, _pattern.Properties);
			Properties = list;
		}

		private void CreatePropertyList(List<ITestPatternPropertyVM> propertyVms, IEnumerable<ITestPatternProperty> properties)
		{
			foreach (ITestPatternProperty pattern in properties)
			{
				// The factory may return null for a property it has no view model for; such
				// properties are left out.
				ITestPatternPropertyVM? item = _factory.Create(pattern);
				if (item is not null)
				{
					propertyVms.Add(item);
					if (item is IBoolPropertyVM boolPropertyVM)
					{
						// Dependents go straight after their bool property, one level deep, so [A
						// (bool, dependents D1, D2), B] becomes [A, D1, D2, B].
						propertyVms.AddRange(boolPropertyVM.DependentProperties);
					}
				}
			}
		}
	}
}
