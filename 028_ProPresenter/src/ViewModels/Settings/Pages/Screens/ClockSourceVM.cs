/*
 * Exposes the service's clock sources to the screens settings page, splitting connected ones into
 * inputs and outputs and tracking which source the display uses. The constructor resolves the
 * display's stored selection to an entry in the service collection by UUID and type. If none
 * matches, it rebuilds one from the stored data, and if the display stores nothing it uses an
 * empty ClockSource. Changing the selection pushes it to the service and writes it back,
 * serialized, onto the display. Change events from the display, from each clock source and from
 * the collection are routed to RaiseLinkedValues or to explicit notifications, so the derived
 * lists and the name stay current.
 */
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Localization;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using ProPresenter.Controller.RenderClockSource;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;

namespace ProPresenter.ViewModels.Settings.Pages.Screens
{
	public class ClockSourceVM : LinkedNotifyPropertyChangedBase, IClockSourceVM
	{
		private readonly IClockSourceService _service;
		private readonly IDisplay            _display;

		public ClockSourceCollection ClockSources => _service.ClockSources;

		public ClockSource SelectedClockSource
		{
			get => _selectedClockSource;

			// Both constructor branches assign through this setter, which is what lets the field
			// start as null!.
			[MemberNotNull(nameof(_selectedClockSource))]
			private set => SetValue(nameof(SelectedClockSource), ref _selectedClockSource, value, (o, n) =>
			{
				// Runs with the new value, so the service and the display's stored selection
				// follow every selection made here, including the one made in the constructor.
				ChangeRenderClockSource(n);
				OnPropertyChanged(nameof(SelectedClockSourceName));
			});
		}

		public string SelectedClockSourceName => GetSelectedClockSourceName();

		/// <summary>
		/// Re-evaluated on every read, so a source that disconnects leaves both lists, and a source
		/// of Unknown type never appears in either.
		/// </summary>
		public IEnumerable<ClockSource> Outputs => ClockSources.Where(c => c.Connected && c.Type == ClockSourceType.Output);

		public IEnumerable<ClockSource> Inputs => ClockSources.Where(c => c.Connected && c.Type == ClockSourceType.Input);

		/// <summary>
		/// A new command is built on each read; its can-execute rejects null, so a null selection
		/// cannot come through this command.
		/// </summary>
		public ICommand<ClockSource> SelectClockSourceCommand => new RelayCommand<ClockSource>(c => SelectedClockSource = c, c => c != null);

		private ClockSource _selectedClockSource = null!;

		public ClockSourceVM(IClockSourceService service, IDisplay display)
		{
			_service = service;
			_display = display;

			if (display.SelectedClockSource != null)
			{
				// A match needs the same UUID and the same type, so a stored Output whose UUID
				// equals that of an Input entry is not matched.
				ClockSource? selectedClockSource = ClockSources.FirstOrDefaultOf<ClockSource>(c =>
				                                                                 {
					                                                                 bool result = c.UUID == display.SelectedClockSource.Uuid;

					                                                                 if (result)
					                                                                 {
						                                                                 ClockSourceType type;

						                                                                 switch (display.SelectedClockSource.Type)
						                                                                 {
							                                                                 case RVProtoData.ProClockSource.Types.Type.Input:
								                                                                 type = ClockSourceType.Input;
								                                                                 break;

							                                                                 case RVProtoData.ProClockSource.Types.Type.Output:
								                                                                 type = ClockSourceType.Output;
								                                                                 break;

							                                                                 default:
								                                                                 type = ClockSourceType.Unknown;
								                                                                 break;
						                                                                 }

						                                                                 result = c.Type == type;
					                                                                 }

					                                                                 return result;
				                                                                 });

				// No live entry matched, so the stored data is rebuilt into a detached
				// ClockSource; the selection is kept even while its device is absent from the
				// collection.
				if (selectedClockSource == null)
				{
					selectedClockSource = new ClockSource();
					selectedClockSource.Deserialize(display.SelectedClockSource);
				}

				SelectedClockSource = selectedClockSource;
			}
			else
			{
				// With no stored selection, GetSelectedClockSourceName shows the automatic title
				// as long as this object's UUID is null or empty.
				SelectedClockSource = new ClockSource();
			}
			LinkProperties(nameof(SelectedClockSource), new[]
			{
				nameof(SelectedClockSource), nameof(SelectedClockSourceName)
			});
			LinkProperties(nameof(ClockSource.Connected), new[]
			{
				nameof(Outputs), nameof(Inputs)
			});
			LinkProperties(nameof(ClockSource.Active), new[]
			{
				nameof(SelectedClockSourceName)
			});

			display.PropertyChanged     += RaiseLinkedValues;
			_service.ClockSources.CollectionChanged += ClockSources_CollectionChanged;

			// Only items present now are hooked here; later additions are hooked in
			// ClockSources_CollectionChanged.
			_service.ClockSources.ForEach(c => c.PropertyChanged += RaiseLinkedValues);
		}

		private void ClockSources_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Removed items are unhooked so they no longer raise this VM's linked properties;
			// added items get the same handler as the initial ones.
			e.OldItems?.OfType<ClockSource>().ForEach(c => c.PropertyChanged -= RaiseLinkedValues);
			e.NewItems?.OfType<ClockSource>().ForEach(c => c.PropertyChanged += RaiseLinkedValues);

			// Membership changed, so the filtered lists and the connected or disconnected suffix
			// in the name may both differ.
			OnPropertyChanged(nameof(Outputs));
			OnPropertyChanged(nameof(Inputs));
			OnPropertyChanged(nameof(SelectedClockSourceName));
		}

		private void ChangeRenderClockSource(ClockSource? clockSource)
		{
			if (clockSource == null)
			{
				return;
			}

			_service.SetClockSource(clockSource);

			_display.SelectedClockSource = clockSource.Serialize();
		}

		
		/// <summary>
		/// Example: if the selected UUID belongs to no connected source, the result is the
		/// localized type, the display name and then the disconnected label.
		/// </summary>
		private string GetSelectedClockSourceName()
		{
			// Matches only a non-null selection with a non-empty UUID; any other case falls
			// through to the automatic title.
			if (SelectedClockSource is { UUID: not null and { Length: > 0 } })
			{
				string idFoundTextValue = ClockSources.Any(c => c.Connected && c.UUID == SelectedClockSource.UUID) ? string.Empty : LocalizedStrings.Get("SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label");

				return $"{LocalizedStrings.Get<ClockSourceType>(SelectedClockSource.Type)} {SelectedClockSource.DisplayName} {idFoundTextValue}";
			}

			return LocalizedStrings.Get("SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title");
		}

		public void RefreshClockSources()
		{
			_service.RefreshClockSources();
		}
	}
}
