using System;
using System.Collections;
using Pro.Common.Extensions;
using Disposable = System.Reactive.Disposables.Disposable;
using CompositeDisposable = System.Reactive.Disposables.CompositeDisposable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using Pro.Common;
using System.Collections.Concurrent;
using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IKeyMapping : IEntity, IDisposable
{
	/// <summary>
	/// Complex properties wrap nested entities that each live in their own map within the shared
	/// document.
	/// </summary>
	IComplexObservableProperty<IKeyMapping.Types.IComputerKeyboard> Keyboard { get; }
	IComplexObservableProperty<IKeyMapping.Types.IMidiKeyboard> Midi { get; }
	/// <summary>
	/// Holds one of seven variants, chosen by the "__tag" entry through TargetIdentifierFactory.
	/// </summary>
#if LEGACY_ENTITY_GENERATION // older entity union; KeyMapping.cs holds the value record (IKeyMapping.Swift.cs)
	IComplexObservableProperty<IKeyMapping.Types.ITargetIdentifier> TargetIdentifier { get; }
#else
	IObservableProperty<IKeyMapping.Types.TargetIdentifier> TargetIdentifier { get; }
#endif
	public partial class Types
	{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IKeyMapping.Swift.cs
		internal sealed class ComputerKeyboard : IKeyMapping.Types.IComputerKeyboard, IInternalEntity
		{

			private LoroMap _map;
			public LoroMap LoroMap => _map;

			/// <summary>
			/// Children are pointed at the new map after _map is set, so every property reads and
			/// writes the same map; a property added to this class must be added here, in
			/// UpdateMapOnInternalMapUpdate, OnDiff and Dispose as well.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				_map = value;
				KeyEquivalent_.UpdateMap(_map);
				KeyEquivalentModifierFlags_.UpdateMap(_map);
			}
			/// <summary>
			/// Same order as UpdateMap, but each child takes the internal-update path, which the
			/// property classes may treat differently, for example in whether they raise change
			/// notifications.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;
				KeyEquivalent_.UpdateMapOnInternalMapUpdate(_map);
				KeyEquivalentModifierFlags_.UpdateMapOnInternalMapUpdate(_map);
			}

			public ComputerKeyboard() : this(new LoroMap()) { }

			public ComputerKeyboard(LoroMap values)
			{
				_map = values;

				// The key suffixes "__1" and "__2" are part of the stored document format;
				// renaming a key orphans values already saved or shared under the old one.
				KeyEquivalent_ = new StringObservableProperty("key_equivalent__1", LoroMap);
				KeyEquivalentModifierFlags_ = new EnumCollection<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags>(LoroMap, "key_equivalent_modifier_flags__2");
				// Fires once per change of either child, so one edit that touches both the key and
				// the flags produces two notifications.
				WhenChangeHappens = Observable.Merge(
					KeyEquivalent_.WhenChangeHappens,KeyEquivalentModifierFlags_.WhenChangeHappens
				);
			}
			/// <summary>
			/// Properties are disposed before the map they hold, and the linked disposables last,
			/// so anything registered through RegisterLinkedDisposable outlives the map teardown.
			/// </summary>
			public void Dispose()
			{
				KeyEquivalent_.Dispose();
				KeyEquivalentModifierFlags_.Dispose();
				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}

			/// <summary>
			/// Every diff is passed to every child; each property is expected to ignore paths that
			/// are not its own key.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				KeyEquivalent_.OnDiff(path, diff);
				KeyEquivalentModifierFlags_.OnDiff(path, diff);
			}
			public void RegisterLinkedDisposable(IDisposable disposable)
			{
				_linkedDisposables.Add(disposable);
			}
			CompositeDisposable _linkedDisposables = new();
			public IObservable<Unit> WhenChangeHappens { get; }
			public IObservableProperty<string> KeyEquivalent => KeyEquivalent_;
			StringObservableProperty KeyEquivalent_;
			public ICollection<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> KeyEquivalentModifierFlags => KeyEquivalentModifierFlags_;
			EnumCollection<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> KeyEquivalentModifierFlags_;
		}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IKeyMapping.Swift.cs
		internal sealed class MidiKeyboard : IKeyMapping.Types.IMidiKeyboard, IInternalEntity
		{

			private LoroMap _map;
			public LoroMap LoroMap => _map;

			public void UpdateMap(LoroMap value)
			{
				_map = value;
				Channel_.UpdateMap(_map);
				Pitch_.UpdateMap(_map);
				Velocity_.UpdateMap(_map);
			}
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;
				Channel_.UpdateMapOnInternalMapUpdate(_map);
				Pitch_.UpdateMapOnInternalMapUpdate(_map);
				Velocity_.UpdateMapOnInternalMapUpdate(_map);
			}

			public MidiKeyboard() : this(new LoroMap()) { }

			public MidiKeyboard(LoroMap values)
			{
				_map = values;

				// Keys "channel__1", "pitch__2" and "velocity__3" are part of the stored format.
				// No range is enforced here, so any int is accepted, including values outside the
				// MIDI ranges.
				Channel_ = new IntObservableProperty("channel__1", LoroMap);
				Pitch_ = new IntObservableProperty("pitch__2", LoroMap);
				Velocity_ = new IntObservableProperty("velocity__3", LoroMap);
				// Merges the three child streams; a caller sees Unit only, not which field
				// changed.
				WhenChangeHappens = Observable.Merge(
					Channel_.WhenChangeHappens,Pitch_.WhenChangeHappens,Velocity_.WhenChangeHappens
				);
			}
			/// <summary>
			/// Same teardown order as ComputerKeyboard: properties, then the map, then linked
			/// disposables.
			/// </summary>
			public void Dispose()
			{
				Channel_.Dispose();
				Pitch_.Dispose();
				Velocity_.Dispose();
				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}

			/// <summary>
			/// Each diff goes to all three properties, which filter by their own key.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				Channel_.OnDiff(path, diff);
				Pitch_.OnDiff(path, diff);
				Velocity_.OnDiff(path, diff);
			}
			public void RegisterLinkedDisposable(IDisposable disposable)
			{
				_linkedDisposables.Add(disposable);
			}
			CompositeDisposable _linkedDisposables = new();
			public IObservable<Unit> WhenChangeHappens { get; }
			public IObservableProperty<int> Channel => Channel_;
			IntObservableProperty Channel_;
			public IObservableProperty<int> Pitch => Pitch_;
			IntObservableProperty Pitch_;
			public IObservableProperty<int> Velocity => Velocity_;
			IntObservableProperty Velocity_;
		}
#endif

#if LEGACY_ENTITY_GENERATION // older entity union; the built TargetIdentifier is the value record in IKeyMapping.Swift.cs
		internal class TargetIdentifierFactory : IUnionValueFactory<IKeyMapping.Types.ITargetIdentifier>
		{
			public IKeyMapping.Types.ITargetIdentifier CreateInstance(LoroMap map)
			{
				// The "__tag" entry picks the variant class; an unknown or missing tag returns
				// null despite the non-nullable return type, so callers must handle a tag written
				// by a newer schema or a damaged map.
				return map.Get("__tag").ToStringValue() switch
				{
					"menu_item__100" => new IKeyMapping.Types.ITargetIdentifier.MenuItem(map),
					"clear_group_identifier__101" => new IKeyMapping.Types.ITargetIdentifier.ClearGroupIdentifier(map),
					"cue_identifier__102" => new IKeyMapping.Types.ITargetIdentifier.CueIdentifier(map),
					"group_identifier__103" => new IKeyMapping.Types.ITargetIdentifier.GroupIdentifier(map),
					"macro_identifier__104" => new IKeyMapping.Types.ITargetIdentifier.MacroIdentifier(map),
					"prop_identifier__105" => new IKeyMapping.Types.ITargetIdentifier.PropIdentifier(map),
					"timer_identifier__106" => new IKeyMapping.Types.ITargetIdentifier.TimerIdentifier(map),
					_ => null!
				};
			}
			/// <summary>
			/// Must match the key written by CreateDefault and by each variant's InitializeMap, or
			/// CreateInstance would read no tag.
			/// </summary>
			public string SelectionKey => "__tag";

			/// <summary>
			/// Writes the tag into the given map before wrapping it, so the map and the returned
			/// MenuItem always agree; changing the default variant means changing both the tag
			/// string and the class together.
			/// </summary>
			public IKeyMapping.Types.ITargetIdentifier CreateDefault(LoroMap map)
			{
				map.Insert("__tag", "menu_item__100".ToLoroValueLike());
				return new IKeyMapping.Types.ITargetIdentifier.MenuItem(map);
			}
		}
#endif
		public partial interface IComputerKeyboard : IEntity, IDisposable
		{

			IObservableProperty<string> KeyEquivalent { get; }
#if LEGACY_ENTITY_GENERATION // older member type; the built ComputerKeyboard exposes the one below
			Collections.ICollection<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> KeyEquivalentModifierFlags { get; }
#else
			Pro.Entity.Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags>> KeyEquivalentModifierFlags { get; }
#endif
			public partial class Types
			{
				/// <summary>
				/// The numeric values are what the flag collection stores, so reordering or
				/// renumbering members changes the meaning of saved mappings; add new flags only
				/// with new numbers.
				/// </summary>
				public enum ModifierFlags
				{
					CommandKey = 0,
					ShiftKey = 1,
					OptionKey = 2,
					ControlKey = 3,
					FunctionKey = 4
				}
			}
		}

#if LEGACY_ENTITY_GENERATION // older entity union; the built TargetIdentifier is the value record in IKeyMapping.Swift.cs
		public partial interface ITargetIdentifier : IEntity, IDisposable
		{
			internal class MenuItem : IKeyMapping.Types.ITargetIdentifier.IMenuItem, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_MenuItem_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_MenuItem_.UpdateMapOnInternalMapUpdate(_map);
				}
				/// <summary>
				/// A fresh variant map carries its own tag so that
				/// TargetIdentifierFactory.CreateInstance recognises it when the map is read back;
				/// the tag string must match the one in the factory switch.
				/// </summary>
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "menu_item__100".ToLoroValueLike());
					return result;
				}

				public MenuItem() : this(InitializeMap()) { }

				public MenuItem(LoroMap values)
				{
					_map = values;

					// The value is stored under the same key as the tag string, so the map holds
					// "__tag" and "menu_item__100" side by side as two separate entries.
					_MenuItem_ = new StringObservableProperty("menu_item__100", LoroMap);
				}
				public void Dispose()
				{
					_MenuItem_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_MenuItem_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					_linkedDisposables.Add(disposable);
				}
				CompositeDisposable _linkedDisposables = new();
				public IObservable<Unit> WhenChangeHappens => _MenuItem_.WhenChangeHappens;
				StringObservableProperty _MenuItem_;
				public IObservable<string> WhenValueChanges => _MenuItem_.WhenValueChanges;
				/// <summary>
				/// Reads straight from the underlying property, so it reflects remote edits once
				/// OnDiff has been applied.
				/// </summary>
				public string Value => _MenuItem_.Value;
				public void Set(string value) => _MenuItem_.Set(value);
			}
			internal class ClearGroupIdentifier : IKeyMapping.Types.ITargetIdentifier.IClearGroupIdentifier, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_ClearGroupIdentifier_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_ClearGroupIdentifier_.UpdateMapOnInternalMapUpdate(_map);
				}
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "clear_group_identifier__101".ToLoroValueLike());
					return result;
				}

				public ClearGroupIdentifier() : this(InitializeMap()) { }

				public ClearGroupIdentifier(LoroMap values)
				{
					_map = values;

					// Unlike MenuItem, this variant holds a nested entity rather than a string,
					// and keeps no CompositeDisposable of its own; linked disposables are handed
					// to the nested value.
					_ClearGroupIdentifier_ = new ComplexObservableProperty<ICollectionElementType>("clear_group_identifier__101", LoroMap, (IValueFactory<ICollectionElementType>)new EntityFactory());
				}
				/// <summary>
				/// Disposes the property before the map it reads from; linked disposables are owned
				/// by the nested entity and are not released here.
				/// </summary>
				public void Dispose()
				{
					_ClearGroupIdentifier_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_ClearGroupIdentifier_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					// Forwards to the nested entity, so this requires Value to be present; if the
					// property has no value yet the call fails instead of storing the disposable
					// here.
					_ClearGroupIdentifier_.Value.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _ClearGroupIdentifier_.WhenChangeHappens;
				ComplexObservableProperty<ICollectionElementType> _ClearGroupIdentifier_;
				public IObservable<ICollectionElementType> WhenValueChanges => _ClearGroupIdentifier_.WhenValueChanges;
				public ICollectionElementType Value => _ClearGroupIdentifier_.Value;
				public void Set(ICollectionElementType value) => _ClearGroupIdentifier_.Set(value);
			}
			internal class CueIdentifier : IKeyMapping.Types.ITargetIdentifier.ICueIdentifier, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_CueIdentifier_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_CueIdentifier_.UpdateMapOnInternalMapUpdate(_map);
				}
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "cue_identifier__102".ToLoroValueLike());
					return result;
				}

				public CueIdentifier() : this(InitializeMap()) { }

				public CueIdentifier(LoroMap values)
				{
					_map = values;

					_CueIdentifier_ = new ComplexObservableProperty<ICollectionElementType>("cue_identifier__102", LoroMap, (IValueFactory<ICollectionElementType>)new EntityFactory());
				}
				public void Dispose()
				{
					_CueIdentifier_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_CueIdentifier_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					_CueIdentifier_.Value.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _CueIdentifier_.WhenChangeHappens;
				ComplexObservableProperty<ICollectionElementType> _CueIdentifier_;
				public IObservable<ICollectionElementType> WhenValueChanges => _CueIdentifier_.WhenValueChanges;
				public ICollectionElementType Value => _CueIdentifier_.Value;
				public void Set(ICollectionElementType value) => _CueIdentifier_.Set(value);
			}
			internal class GroupIdentifier : IKeyMapping.Types.ITargetIdentifier.IGroupIdentifier, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_GroupIdentifier_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_GroupIdentifier_.UpdateMapOnInternalMapUpdate(_map);
				}
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "group_identifier__103".ToLoroValueLike());
					return result;
				}

				public GroupIdentifier() : this(InitializeMap()) { }

				public GroupIdentifier(LoroMap values)
				{
					_map = values;

					_GroupIdentifier_ = new ComplexObservableProperty<ICollectionElementType>("group_identifier__103", LoroMap, (IValueFactory<ICollectionElementType>)new EntityFactory());
				}
				public void Dispose()
				{
					_GroupIdentifier_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_GroupIdentifier_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					_GroupIdentifier_.Value.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _GroupIdentifier_.WhenChangeHappens;
				ComplexObservableProperty<ICollectionElementType> _GroupIdentifier_;
				public IObservable<ICollectionElementType> WhenValueChanges => _GroupIdentifier_.WhenValueChanges;
				public ICollectionElementType Value => _GroupIdentifier_.Value;
				public void Set(ICollectionElementType value) => _GroupIdentifier_.Set(value);
			}
			internal class MacroIdentifier : IKeyMapping.Types.ITargetIdentifier.IMacroIdentifier, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_MacroIdentifier_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_MacroIdentifier_.UpdateMapOnInternalMapUpdate(_map);
				}
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "macro_identifier__104".ToLoroValueLike());
					return result;
				}

				public MacroIdentifier() : this(InitializeMap()) { }

				public MacroIdentifier(LoroMap values)
				{
					_map = values;

					_MacroIdentifier_ = new ComplexObservableProperty<ICollectionElementType>("macro_identifier__104", LoroMap, (IValueFactory<ICollectionElementType>)new EntityFactory());
				}
				public void Dispose()
				{
					_MacroIdentifier_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_MacroIdentifier_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					_MacroIdentifier_.Value.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _MacroIdentifier_.WhenChangeHappens;
				ComplexObservableProperty<ICollectionElementType> _MacroIdentifier_;
				public IObservable<ICollectionElementType> WhenValueChanges => _MacroIdentifier_.WhenValueChanges;
				public ICollectionElementType Value => _MacroIdentifier_.Value;
				public void Set(ICollectionElementType value) => _MacroIdentifier_.Set(value);
			}
			internal class PropIdentifier : IKeyMapping.Types.ITargetIdentifier.IPropIdentifier, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_PropIdentifier_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_PropIdentifier_.UpdateMapOnInternalMapUpdate(_map);
				}
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "prop_identifier__105".ToLoroValueLike());
					return result;
				}

				public PropIdentifier() : this(InitializeMap()) { }

				public PropIdentifier(LoroMap values)
				{
					_map = values;

					_PropIdentifier_ = new ComplexObservableProperty<ICollectionElementType>("prop_identifier__105", LoroMap, (IValueFactory<ICollectionElementType>)new EntityFactory());
				}
				public void Dispose()
				{
					_PropIdentifier_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_PropIdentifier_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					_PropIdentifier_.Value.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _PropIdentifier_.WhenChangeHappens;
				ComplexObservableProperty<ICollectionElementType> _PropIdentifier_;
				public IObservable<ICollectionElementType> WhenValueChanges => _PropIdentifier_.WhenValueChanges;
				public ICollectionElementType Value => _PropIdentifier_.Value;
				public void Set(ICollectionElementType value) => _PropIdentifier_.Set(value);
			}
			internal class TimerIdentifier : IKeyMapping.Types.ITargetIdentifier.ITimerIdentifier, IInternalEntity
			{

				private LoroMap _map;
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					_map = value;
					_TimerIdentifier_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					_map = value;
					_TimerIdentifier_.UpdateMapOnInternalMapUpdate(_map);
				}
				private static LoroMap InitializeMap()
				{
					var result = new LoroMap();
					result.Insert("__tag", "timer_identifier__106".ToLoroValueLike());
					return result;
				}

				public TimerIdentifier() : this(InitializeMap()) { }

				public TimerIdentifier(LoroMap values)
				{
					_map = values;

					_TimerIdentifier_ = new ComplexObservableProperty<ICollectionElementType>("timer_identifier__106", LoroMap, (IValueFactory<ICollectionElementType>)new EntityFactory());
				}
				public void Dispose()
				{
					_TimerIdentifier_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_TimerIdentifier_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable)
				{
					_TimerIdentifier_.Value.RegisterLinkedDisposable(disposable);
				}
				public IObservable<Unit> WhenChangeHappens => _TimerIdentifier_.WhenChangeHappens;
				ComplexObservableProperty<ICollectionElementType> _TimerIdentifier_;
				public IObservable<ICollectionElementType> WhenValueChanges => _TimerIdentifier_.WhenValueChanges;
				public ICollectionElementType Value => _TimerIdentifier_.Value;
				public void Set(ICollectionElementType value) => _TimerIdentifier_.Set(value);
			}
		}
#endif

		public interface IMidiKeyboard : IEntity, IDisposable
		{

			IObservableProperty<int> Channel { get; }
			IObservableProperty<int> Pitch { get; }
			IObservableProperty<int> Velocity { get; }
		}
	}
}
