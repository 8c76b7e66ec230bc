using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IClock : IEntity, IDisposable
{
	public partial class Types
	{
		/// <summary>
		/// Date and time display settings for a clock, kept in a synchronized map.
		/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEntityGenerated.cs
		internal sealed class Format : Types.IFormat, IInternalEntity
		{
			LoroMap _map;
			CompositeDisposable _linkedDisposables;
			/// <summary>
			/// Keys start at suffix 2; the suffix is part of the stored key and must not be
			/// renumbered.
			/// </summary>
			EnumObservableProperty<Types.IFormat.Types.DateFormatterStyle> _dateType;
			EnumObservableProperty<Types.IFormat.Types.DateFormatterStyle> _timeFormat;
			BoolObservableProperty _militaryTimeEnabled;

			public LoroMap LoroMap => _map;

			/// <summary>
			/// Every property must be rebound here, or it stays tied to the replaced map.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				_map = value;

				// re-bind all other properties and collections too
				_dateType.UpdateMap(_map);
				_timeFormat.UpdateMap(_map);
				_militaryTimeEnabled.UpdateMap(_map);
			}

			/// <summary>
			/// Rebinds without triggering a map update, for swaps that come from the
			/// synchronization layer itself.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;

				// inform all other properties and collections of the map update so they are re-bound without triggering a map update
				_dateType.UpdateMapOnInternalMapUpdate(_map);
				_timeFormat.UpdateMapOnInternalMapUpdate(_map);
				_militaryTimeEnabled.UpdateMapOnInternalMapUpdate(_map);
			}
			
			public Format() : this(new LoroMap()) { }
			
			public Format(LoroMap values)
			{
				_map = values;
				
				_dateType = new EnumObservableProperty<Types.IFormat.Types.DateFormatterStyle>("date_type__2", LoroMap);
				_timeFormat = new EnumObservableProperty<Types.IFormat.Types.DateFormatterStyle>("time_format__3", LoroMap);
				_militaryTimeEnabled = new BoolObservableProperty("military_time_enabled__4", LoroMap);

				_linkedDisposables = new();
				// Any change to date style, time style or the military-time flag emits one Unit.
				WhenChangeHappens = Observable.Merge<Unit>([
					_dateType.WhenChangeHappens,
					_timeFormat.WhenChangeHappens,
					_militaryTimeEnabled.WhenChangeHappens
				]);
			}

			public IObservable<Unit> WhenChangeHappens { get; }
			/// <summary>
			/// Properties are disposed before the map they use, and linked disposables last.
			/// </summary>
			public void Dispose()
			{
				_dateType.Dispose();
				_timeFormat.Dispose();
				_militaryTimeEnabled.Dispose();

				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				_dateType.OnDiff(path, diff);
				_timeFormat.OnDiff(path, diff);
				_militaryTimeEnabled.OnDiff(path, diff);
			}

			public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

			public IObservableProperty<Types.IFormat.Types.DateFormatterStyle> DateType => _dateType;
			public IObservableProperty<Types.IFormat.Types.DateFormatterStyle> TimeFormat => _timeFormat;
			public IObservableProperty<bool> MilitaryTimeEnabled => _militaryTimeEnabled;
		}
#endif
		
		public partial interface IFormat : IEntity, IDisposable
		{
			IObservableProperty<Types.DateFormatterStyle> DateType { get; }
			IObservableProperty<Types.DateFormatterStyle> TimeFormat { get; }
			IObservableProperty<bool> MilitaryTimeEnabled { get; }
			
			public partial class Types
			{
				public enum DateFormatterStyle
				{
					/// <summary>
					/// Enum values are stored, so the order of these members must stay fixed.
					/// </summary>
					None,
					Short,
					Medium,
					Long,
					Full
				}
			}
		}
	}
}
