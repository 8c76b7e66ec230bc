/*
 * Backs the timing-source preference. It exposes the service's clock sources as connected Inputs
 * and Outputs, plus a display name for the current choice. Choosing a source through the command
 * sends it to the service and saves its serialized form in Settings. The constructor reads that
 * saved form back to restore the choice. Property-change handlers are attached to Settings and to
 * every clock source, and moved as items join or leave the collection, so the lists and the name
 * re-raise when connection states change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Localization;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels.Preferences;

namespace ProPresenter.ViewModels.Preferences
{
    public class ClockSourceVM : Pro.Common.Components.LinkedNotifyPropertyChangedBase, IClockSourceVM
    {
        public ClockSourceCollection ClockSources => _service.ClockSources;
        public ClockSource SelectedClockSource
        {
            get { return _selectedClockSource; }
            private set
            {
                // The callback given to SetValue pushes the new source to the service and persists
                // it. It also raises SelectedClockSourceName, whose text depends on the selection.
                SetValue(nameof(SelectedClockSource), ref _selectedClockSource, value,
                    (o, n) =>
                    {
                        ChangeRenderClockSource(n);
                        OnPropertyChanged(nameof(SelectedClockSourceName));
                    });
            }
        }

        private ClockSource _selectedClockSource;
        private readonly IClockSourceService _service;

        public string SelectedClockSourceName => GetSelectedClockSourceName();

        /// <summary>
        /// A fresh array is built on each read, so bindings see a snapshot filtered to connected
        /// sources of one type.
        /// </summary>
        public IEnumerable<ClockSource> Outputs => ClockSources.Where(c => c.Connected && c.Type == ClockSourceType.Output).ToArray();

        public IEnumerable<ClockSource> Inputs => ClockSources.Where(c => c.Connected && c.Type == ClockSourceType.Input).ToArray();

        public ICommand<ClockSource> SelectClockSourceCommand
        {
            get
            {
                // A new command is created on every get. Its can-execute check rejects null, so
                // the command can never clear the selection.
                return new RelayCommand<ClockSource>(c =>
                {
                    SelectedClockSource = c;
                }, c => c != null);
            }
        }

        public ClockSourceVM(IClockSourceService service)
        {
            // _service must be set before the saved selection is restored below, because setting
            // SelectedClockSource can call _service.SetClockSource.
            _service = service;
            if (Settings.SelectedClockSource != null)
            {
                ClockSource clockSource = new();
                clockSource.Deserialize(Settings.SelectedClockSource);
                SelectedClockSource = clockSource;
            }
            LinkProperties(nameof(SelectedClockSource), new[] { nameof(SelectedClockSource), nameof(SelectedClockSourceName) });
            // Declares Outputs and Inputs as dependent on ClockSource.Connected, so a source
            // connecting or disconnecting refreshes both lists.
            LinkProperties(nameof(ClockSource.Connected), new[] { nameof(Outputs), nameof(Inputs) });

            Settings.PropertyChanged += RaiseLinkedValues;
            if (_service?.ClockSources != null)
            {
                _service.ClockSources.CollectionChanged += ClockSources_CollectionChanged;
                // Existing items get the handler here. Items added later get it in
                // ClockSources_CollectionChanged.
                _service.ClockSources.ForEach(c => c.PropertyChanged += RaiseLinkedValues);
            }
        }

        private void ClockSources_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Handlers move from removed to added items, so a removed source no longer raises this
            // view model's properties.
            e.OldItems?.OfType<ClockSource>().ForEach(c =>
            {
                c.PropertyChanged -= RaiseLinkedValues;
            });
            e.NewItems?.OfType<ClockSource>().ForEach(c =>
            {
                c.PropertyChanged += RaiseLinkedValues;
            });
            OnPropertyChanged(nameof(Outputs));
            OnPropertyChanged(nameof(Inputs));
            // The name is re-raised because the selected source may have just appeared or
            // vanished, which changes its disconnected suffix.
            OnPropertyChanged(nameof(SelectedClockSourceName));
        }

        private void ChangeRenderClockSource(ClockSource clockSource)
        {
            // A null choice changes neither the service nor Settings.
            if (clockSource == null)
                return;

            _service.SetClockSource(clockSource);
            // This serialized form is what the constructor deserializes on the next start.
            Settings.SelectedClockSource = clockSource.Serialize();
        }

        private string GetSelectedClockSourceName()
        {
            if (SelectedClockSource != null && !string.IsNullOrEmpty(SelectedClockSource.UUID))
            {
                // A selection whose UUID matches no connected source gets the disconnected label
                // appended, for example type label, display name, then "disconnected".
                var disconnectString = ClockSources.Any(c => c.Connected && c.UUID == SelectedClockSource.UUID) ? string.Empty :
                    LocalizedStrings.Get("SCREEN_PREFERENCES_TIMING_SOURCE_DISCONNECTED_label");
                return $"{LocalizedStrings.Get(SelectedClockSource.Type)} {SelectedClockSource.DisplayName} {disconnectString}";
            }

            // No selection, or a selection with an empty UUID, shows the automatic-source title.
            return LocalizedStrings.Get("SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title");
        }

        public void RefreshClockSources()
        {
            _service.RefreshClockSources();
        }
    }
}
