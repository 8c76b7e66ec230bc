using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationCommand : IEntity, IDisposable
{
	public partial class Types
	{
		/// <summary>
		/// One parameter of a communication command: its name, range, allowed values and current
		/// value.
		/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEntityGenerated.cs
		internal sealed class Parameters : Types.IParameters, IInternalEntity
		{
			LoroMap _map;
			CompositeDisposable _linkedDisposables;
			StringObservableProperty _name;
			/// <summary>
			/// Stored as one atomic value, converted by IntRangeExtension; both bounds change
			/// together in one write.
			/// </summary>
			AtomicObservableProperty<IntRange> _replacementRange;
			StringCollection _possibleValues;
			StringObservableProperty _value;

			public LoroMap LoroMap => _map;

			/// <summary>
			/// Rebinds all four children to the new map; leaving one out keeps it on the old map.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				_map = value;

				// re-bind all other properties and collections too
				_name.UpdateMap(_map);
				_replacementRange.UpdateMap(_map);
				_possibleValues.UpdateMap(_map);
				_value.UpdateMap(_map);
			}

			/// <summary>
			/// For map swaps made by the synchronization layer; children are rebound without
			/// writing a map update back.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;

				// inform all other properties and collections of the map update so they are re-bound without triggering a map update
				_name.UpdateMapOnInternalMapUpdate(_map);
				_replacementRange.UpdateMapOnInternalMapUpdate(_map);
				_possibleValues.UpdateMapOnInternalMapUpdate(_map);
				_value.UpdateMapOnInternalMapUpdate(_map);
			}
			
			public Parameters() : this(new LoroMap()) { }
			
			public Parameters(LoroMap values)
			{
				_map = values;
				
				_name = new StringObservableProperty("name__1", LoroMap);
				_replacementRange = new AtomicObservableProperty<IntRange>("replacement_range__2", LoroMap, IntRangeExtension.Deserialize, IntRangeExtension.Serialize);
				_possibleValues = new StringCollection(LoroMap, "possible_values__3");
				_value = new StringObservableProperty("value__4", LoroMap);

				_linkedDisposables = new();
				// Emits a Unit whenever the name, range, allowed values or value changes.
				WhenChangeHappens = Observable.Merge<Unit>([
					_name.WhenChangeHappens,
					_replacementRange.WhenChangeHappens,
					_possibleValues.WhenChangeHappens,
					_value.WhenChangeHappens
				]);
			}

			public IObservable<Unit> WhenChangeHappens { get; }
			/// <summary>
			/// Children first, then the shared map, then linked disposables.
			/// </summary>
			public void Dispose()
			{
				_name.Dispose();
				_replacementRange.Dispose();
				_possibleValues.Dispose();
				_value.Dispose();

				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}

			/// <summary>
			/// Each child receives every diff and filters by its own key in the path.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				_name.OnDiff(path, diff);
				_replacementRange.OnDiff(path, diff);
				_possibleValues.OnDiff(path, diff);
				_value.OnDiff(path, diff);
			}

			public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

			public IObservableProperty<string> Name => _name;
			public IObservableProperty<IntRange> ReplacementRange => _replacementRange;
			public ICollection<string> PossibleValues => _possibleValues;
			public IObservableProperty<string> Value => _value;
		}
#endif
		
		public interface IParameters : IEntity, IDisposable
		{
			IObservableProperty<string> Name { get; }
			IObservableProperty<IntRange> ReplacementRange { get; }
#if LEGACY_ENTITY_GENERATION // older member type; the built Parameters exposes the one below
			Collections.ICollection<string> PossibleValues { get; }
#else
			Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<string>> PossibleValues { get; }
#endif
			IObservableProperty<string> Value { get; }
		}
	}
}
