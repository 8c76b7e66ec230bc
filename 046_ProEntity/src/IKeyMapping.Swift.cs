/*
 * Defines the value types and entity objects behind a key mapping, and converts them to and from
 * LoroValue maps. CollectionElementTypeKey and the TargetIdentifier variants are immutable
 * records. Each variant serializes to a map holding its payload plus a "__tag" string, and
 * TargetIdentifierExtension.Deserialize switches on that tag to rebuild the matching variant.
 * ComputerKeyboard and MidiKeyboard each wrap one LoroMap and a set of observable properties bound
 * to keys in it: map swaps, diffs and parent connections are fanned out to every property, and
 * child changes flow back up through OnChildChanged to a parent change sink and the
 * WhenFieldChanges stream. Each keyboard object owns its current map and disposes it when it is
 * replaced or when the object is disposed.
 */
#nullable enable
using System.Collections.Generic;
using Pro.Entity.Extensions;

namespace Pro.Entity
{
	public partial interface IKeyMapping : System.IDisposable
	{
		#region Definition of the object Types
		public partial class Types
		{
			/// <summary>Uniquely identifies the Target of a key mapping.</summary>
			public record CollectionElementTypeKey(System.Guid? ParameterUuid, string? ParameterName);

			internal static partial class CollectionElementTypeKeyExtension
			{
				/// <summary>
				/// Inverse of Serialize below. It reads the same two keys Serialize writes,
				/// "parameter_uuid" and "parameter_name", each as a nullable value, so a key with
				/// only a uuid or only a name round-trips.
				/// </summary>
				internal static IKeyMapping.Types.CollectionElementTypeKey Deserialize(Dictionary<string, Pro.Loro.LoroValue> map)
				{
					// The map is normalised through WithCompatibleKeys before any lookup. Both
					// reads below use the returned dictionary, not the one the caller passed in.
					map = map.WithCompatibleKeys();
					var instance = new IKeyMapping.Types.CollectionElementTypeKey(
						map.GetNullableGuid("parameter_uuid"),
						map.GetNullableString("parameter_name"));
					return instance;
				}

				/// <summary>
				/// Both parts are null. Serializing this default still writes both keys.
				/// </summary>
				internal static IKeyMapping.Types.CollectionElementTypeKey CreateDefault()
				{
					return new IKeyMapping.Types.CollectionElementTypeKey(default(System.Guid?), default(string?));
				}

				public static Pro.Loro.LoroValue Serialize(IKeyMapping.Types.CollectionElementTypeKey instance)
				{
					// Both keys are written even when their value is null, so the map always has
					// the same two entries. Each nullable is converted with ToLoroValue.
					var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "parameter_uuid", instance.ParameterUuid.ToLoroValue() }, { "parameter_name", instance.ParameterName.ToLoroValue() } };
					return new Pro.Loro.LoroValue.Map(map);
				}
			}

			#region Definition of the object computer_keyboard
			internal sealed partial class ComputerKeyboard : System.IDisposable
			{
				/// <summary>
				/// Always the map currently bound. It changes after UpdateMap,
				/// UpdateMapOnInternalMapUpdate or WriteInto, so callers should not hold on to it
				/// across those calls.
				/// </summary>
				public Pro.Loro.LoroMap LoroMap => _map;

				/// <summary>
				/// Rebinds this object and both properties to a new map. The properties receive the
				/// new map before the old one is disposed. The old map is disposed only when it is
				/// a different instance, so passing the current map again rebinds without
				/// destroying it.
				/// </summary>
				public void UpdateMap(Pro.Loro.LoroMap value)
				{
					var previous = _map;
					_map = value;
					KeyEquivalent_.UpdateMap(_map);
					KeyEquivalentModifierFlags_.UpdateMap(_map);
					if (!ReferenceEquals(previous, value))
					{
						previous.Dispose();
					}
				}

				/// <summary>
				/// Same swap-and-dispose sequence as UpdateMap. The only difference is that each
				/// property's UpdateMapOnInternalMapUpdate is called instead of UpdateMap.
				/// </summary>
				public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
				{
					var previous = _map;
					_map = value;
					KeyEquivalent_.UpdateMapOnInternalMapUpdate(_map);
					KeyEquivalentModifierFlags_.UpdateMapOnInternalMapUpdate(_map);
					if (!ReferenceEquals(previous, value))
					{
						previous.Dispose();
					}
				}

				/// <summary>
				/// Binds the given map and calls WriteInto on each property with it. Afterwards
				/// value is the bound map and is owned by this object, and the previous map is
				/// disposed unless it is the same instance.
				/// </summary>
				public void WriteInto(Pro.Loro.LoroMap value)
				{
					var previous = _map;
					_map = value;
					KeyEquivalent_.WriteInto(_map);
					KeyEquivalentModifierFlags_.WriteInto(_map);
					if (!ReferenceEquals(previous, value))
					{
						previous.Dispose();
					}
				}

				/// <summary>
				/// Starts with a new empty LoroMap and no parent. The object owns that map and
				/// disposes it in Dispose.
				/// </summary>
				public ComputerKeyboard(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
					: this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
				{
				}

				/// <summary>
				/// Takes ownership of values: it becomes the bound map and is disposed with this
				/// object, or when a later update replaces it with a different instance.
				/// </summary>
				public ComputerKeyboard(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					// _map must be set before the properties are built, because they receive it
					// through the LoroMap getter on the next lines.
					_map = values;
					// Each property is bound to its own key in the shared map. "key_equivalent"
					// holds a string and "key_equivalent_modifier_flags" holds an immutable array
					// of ModifierFlags.
					KeyEquivalent_ = new Pro.Entity.Properties.StringObservableProperty("key_equivalent", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
					KeyEquivalentModifierFlags_ = new Pro.Entity.Properties.EnumArrayObservableProperty<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags>("key_equivalent_modifier_flags", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
					_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
					// This object registers itself as each property's change sink, tagged with the
					// name of the public member that exposes the property.
					KeyEquivalent_.AttachChangeSink(this, "KeyEquivalent");
					KeyEquivalentModifierFlags_.AttachChangeSink(this, "KeyEquivalentModifierFlags");
				}

				/// <summary>
				/// Passes a parent to each property after construction, for objects built without
				/// one. The constructor already hands its own parent argument straight to the
				/// properties.
				/// </summary>
				public void Connect(IParent parent)
				{
					KeyEquivalent_.Connect(parent);
					KeyEquivalentModifierFlags_.Connect(parent);
				}

				/// <summary>
				/// Teardown order is linked disposables first, then the properties, then the bound
				/// map, and last the field-change stream is completed. Subscribers therefore see
				/// completion only after everything else has been released.
				/// </summary>
				public void Dispose()
				{
					_linkedDisposables.Dispose();
					KeyEquivalent_.Dispose();
					KeyEquivalentModifierFlags_.Dispose();
					LoroMap.Dispose();
					FieldChanges.Complete(ref __fieldChanges);
				}

				/// <summary>
				/// The same path and diff go to every property unfiltered. Nothing here checks
				/// whether the diff touches this object's keys.
				/// </summary>
				public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
				{
					KeyEquivalent_.OnDiff(path, diff);
					KeyEquivalentModifierFlags_.OnDiff(path, diff);
				}

				/// <summary>
				/// Adds disposable to the composite so that it is released together with this
				/// object. The returned handle comes from LinkedDisposableEntry.Register.
				/// </summary>
				public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
				{
					return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				}

				/// <summary>
				/// With reusable true, CompositeDisposable.Clear disposes every registered item but
				/// leaves the composite open for new registrations. Otherwise Dispose disposes them
				/// and marks the composite disposed, after which anything added to it is disposed
				/// at once.
				/// </summary>
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						_linkedDisposables.Clear();
						return;
					}

					_linkedDisposables.Dispose();
				}

				public void AttachChangeSink(IChangeSink sink, string name)
				{
					__changeSink.Attach(sink, name);
				}

				/// <summary>
				/// Passes a child's change upward through __changeSink first, then publishes the
				/// field name. __fieldChanges is read with Volatile.Read so the latest published
				/// reference is seen, and the ?. skips publishing while it is null.
				/// </summary>
				public void OnChildChanged(string name)
				{
					__changeSink.Notify();
					System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
				}

				/// <summary>
				/// Built by FieldChanges.Observe over the shared __fieldChanges field.
				/// OnChildChanged publishes to the same field and Dispose completes it.
				/// </summary>
				public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

				/// <summary>
				/// Emits one Unit per field-change notification and drops the field name, so two
				/// changed fields give two emissions.
				/// </summary>
				public System.IObservable<System.Reactive.Unit> WhenChangeHappens =>
					System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);

				public Pro.Entity.Properties.IObservableProperty<string> KeyEquivalent => KeyEquivalent_;

				public Pro.Entity.Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags>> KeyEquivalentModifierFlags => KeyEquivalentModifierFlags_;
			}
			#endregion

			#region Definition of the object midi_keyboard
			internal sealed partial class MidiKeyboard : System.IDisposable
			{
				/// <summary>
				/// Same contract as ComputerKeyboard.LoroMap: the currently bound map, which this
				/// object owns.
				/// </summary>
				public Pro.Loro.LoroMap LoroMap => _map;

				/// <summary>
				/// Same rebinding as ComputerKeyboard.UpdateMap, over three properties. The
				/// reference check keeps a re-passed current map alive.
				/// </summary>
				public void UpdateMap(Pro.Loro.LoroMap value)
				{
					var previous = _map;
					_map = value;
					Channel_.UpdateMap(_map);
					Pitch_.UpdateMap(_map);
					Velocity_.UpdateMap(_map);
					if (!ReferenceEquals(previous, value))
					{
						previous.Dispose();
					}
				}

				/// <summary>
				/// Calls UpdateMapOnInternalMapUpdate on all three properties before disposing a
				/// replaced map.
				/// </summary>
				public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
				{
					var previous = _map;
					_map = value;
					Channel_.UpdateMapOnInternalMapUpdate(_map);
					Pitch_.UpdateMapOnInternalMapUpdate(_map);
					Velocity_.UpdateMapOnInternalMapUpdate(_map);
					if (!ReferenceEquals(previous, value))
					{
						previous.Dispose();
					}
				}

				/// <summary>
				/// Binds value, calls WriteInto with it on each of the three properties, and
				/// disposes the old map if it is a different instance.
				/// </summary>
				public void WriteInto(Pro.Loro.LoroMap value)
				{
					var previous = _map;
					_map = value;
					Channel_.WriteInto(_map);
					Pitch_.WriteInto(_map);
					Velocity_.WriteInto(_map);
					if (!ReferenceEquals(previous, value))
					{
						previous.Dispose();
					}
				}

				/// <summary>
				/// Starts with a new empty map and no parent.
				/// </summary>
				public MidiKeyboard(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
					: this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
				{
				}

				public MidiKeyboard(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					// Set first, because the three properties below capture it through LoroMap.
					_map = values;
					// Channel, pitch and velocity are each stored as an int under their own key in
					// the one shared map.
					Channel_ = new Pro.Entity.Properties.IntObservableProperty("channel", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
					Pitch_ = new Pro.Entity.Properties.IntObservableProperty("pitch", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
					Velocity_ = new Pro.Entity.Properties.IntObservableProperty("velocity", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
					_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
					// Registered under the public names Channel, Pitch and Velocity.
					Channel_.AttachChangeSink(this, "Channel");
					Pitch_.AttachChangeSink(this, "Pitch");
					Velocity_.AttachChangeSink(this, "Velocity");
				}

				public void Connect(IParent parent)
				{
					Channel_.Connect(parent);
					Pitch_.Connect(parent);
					Velocity_.Connect(parent);
				}

				/// <summary>
				/// Same teardown order as ComputerKeyboard. The bound map is disposed here,
				/// including one that was passed to the constructor.
				/// </summary>
				public void Dispose()
				{
					_linkedDisposables.Dispose();
					Channel_.Dispose();
					Pitch_.Dispose();
					Velocity_.Dispose();
					LoroMap.Dispose();
					FieldChanges.Complete(ref __fieldChanges);
				}

				/// <summary>
				/// Every diff reaches all three properties in declaration order.
				/// </summary>
				public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
				{
					Channel_.OnDiff(path, diff);
					Pitch_.OnDiff(path, diff);
					Velocity_.OnDiff(path, diff);
				}

				public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
				{
					return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				}

				/// <summary>
				/// Clear keeps the composite usable for later registrations, while Dispose closes
				/// it for good.
				/// </summary>
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						_linkedDisposables.Clear();
						return;
					}

					_linkedDisposables.Dispose();
				}

				public void AttachChangeSink(IChangeSink sink, string name)
				{
					__changeSink.Attach(sink, name);
				}

				/// <summary>
				/// The parent sink is notified first. The name is then published only if the
				/// field-change stream exists.
				/// </summary>
				public void OnChildChanged(string name)
				{
					__changeSink.Notify();
					System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
				}

				public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

				/// <summary>
				/// Names are discarded here. Subscribe to WhenFieldChanges to learn which of
				/// Channel, Pitch or Velocity changed.
				/// </summary>
				public System.IObservable<System.Reactive.Unit> WhenChangeHappens =>
					System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);

				public Pro.Entity.Properties.IObservableProperty<int> Channel => Channel_;

				public Pro.Entity.Properties.IObservableProperty<int> Pitch => Pitch_;

				public Pro.Entity.Properties.IObservableProperty<int> Velocity => Velocity_;
			}
			#endregion

			/// <summary>A discriminated union (sum type) of possible kinds of Target.</summary>
			public abstract partial record TargetIdentifier
			{
				/// <summary>
				/// Variant carrying a menu item string. It spells out the members a positional
				/// record would get: equality, hashing, printing, a copy constructor for
				/// with-expressions and a Deconstruct for positional patterns.
				/// </summary>
				public record MenuItem : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly string menuItem;

					public MenuItem(string _MenuItem)
					{
						menuItem = _MenuItem;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.MenuItem);

					/// <summary>
					/// init lets with-expressions and object initialisers replace the payload,
					/// which stays read-only afterwards.
					/// </summary>
					public string _MenuItem
					{
						get => menuItem;
						init => menuItem = value;
					}

					/// <summary>
					/// Equal when other is non-null and the two menu item strings are equal under
					/// the default string comparer, which is ordinal and case-sensitive.
					/// </summary>
					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.MenuItem? other)
					{
						return other is object && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_MenuItem, other._MenuItem);
					}

					/// <summary>
					/// Hashes only the payload string, which keeps it consistent with Equals above.
					/// </summary>
					public override int GetHashCode()
					{
						var hash = new System.HashCode();
						hash.Add(_MenuItem);
						return hash.ToHashCode();
					}

					/// <summary>
					/// Writes the payload under "menu_item" and the same text under "__tag".
					/// TargetIdentifierExtension.Deserialize switches on that tag to choose this
					/// variant again.
					/// </summary>
					internal override Pro.Loro.LoroValue Serialize()
					{
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "menu_item", _MenuItem.ToLoroValue() }, { "__tag", "menu_item".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					/// <summary>
					/// For a payload of abc this produces "MenuItem { _MenuItem = abc }".
					/// PrintMembers always returns true, so the space before the closing brace is
					/// always added.
					/// </summary>
					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("MenuItem");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					/// <summary>
					/// Adds ", " only when the base record printed something, then writes the
					/// payload. It returns true because it always writes a member.
					/// </summary>
					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_MenuItem = ");
						builder.Append(_MenuItem!);
						return true;
					}

					/// <summary>
					/// Used by with-expressions to clone. It copies the payload field after the
					/// base copy.
					/// </summary>
					protected MenuItem(Pro.Entity.IKeyMapping.Types.TargetIdentifier.MenuItem original) : base(original)
					{
						menuItem = original.menuItem;
					}

					/// <summary>
					/// Enables patterns such as MenuItem(var item).
					/// </summary>
					public void Deconstruct(out string _MenuItem)
					{
						_MenuItem = this._MenuItem;
					}
				}
				/// <summary>
				/// Variant whose payload is a CollectionElementTypeKey. Its equality, hashing and
				/// printing follow the same pattern as MenuItem.
				/// </summary>
				public record ClearGroupIdentifier : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey clearGroupIdentifier;

					public ClearGroupIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _ClearGroupIdentifier)
					{
						clearGroupIdentifier = _ClearGroupIdentifier;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.ClearGroupIdentifier);

					public Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _ClearGroupIdentifier
					{
						get => clearGroupIdentifier;
						init => clearGroupIdentifier = value;
					}

					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.ClearGroupIdentifier? other)
					{
						// Delegates to the key record's value equality, so two instances built
						// from keys with the same uuid and name compare equal.
						return other is object && System.Collections.Generic.EqualityComparer<Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey>.Default.Equals(_ClearGroupIdentifier, other._ClearGroupIdentifier);
					}

					public override int GetHashCode()
					{
						// The hash uses only the payload key, so a ClearGroupIdentifier and a
						// CueIdentifier holding the same key produce the same hash. Equals still
						// tells them apart, because the other variant is not a
						// ClearGroupIdentifier.
						var hash = new System.HashCode();
						hash.Add(_ClearGroupIdentifier);
						return hash.ToHashCode();
					}

					internal override Pro.Loro.LoroValue Serialize()
					{
						// Nests the key's own serialized map under "clear_group_identifier".
						// Example: a key with a null uuid and the name X gives a map whose "__tag"
						// is "clear_group_identifier" and whose inner map holds "parameter_uuid"
						// and "parameter_name".
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "clear_group_identifier", Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Serialize(_ClearGroupIdentifier) }, { "__tag", "clear_group_identifier".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("ClearGroupIdentifier");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_ClearGroupIdentifier = ");
						// Appends the key record through its own ToString, so the output nests:
						// ClearGroupIdentifier { _ClearGroupIdentifier = CollectionElementTypeKey
						// { ... } }.
						builder.Append(_ClearGroupIdentifier!);
						return true;
					}

					/// <summary>
					/// Copy constructor used by with-expressions.
					/// </summary>
					protected ClearGroupIdentifier(Pro.Entity.IKeyMapping.Types.TargetIdentifier.ClearGroupIdentifier original) : base(original)
					{
						clearGroupIdentifier = original.clearGroupIdentifier;
					}

					public void Deconstruct(out Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _ClearGroupIdentifier)
					{
						_ClearGroupIdentifier = this._ClearGroupIdentifier;
					}
				}
				/// <summary>
				/// Same shape as ClearGroupIdentifier, with the payload stored under
				/// "cue_identifier".
				/// </summary>
				public record CueIdentifier : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey cueIdentifier;

					public CueIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _CueIdentifier)
					{
						cueIdentifier = _CueIdentifier;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.CueIdentifier);

					public Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _CueIdentifier
					{
						get => cueIdentifier;
						init => cueIdentifier = value;
					}

					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.CueIdentifier? other)
					{
						return other is object && System.Collections.Generic.EqualityComparer<Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey>.Default.Equals(_CueIdentifier, other._CueIdentifier);
					}

					public override int GetHashCode()
					{
						var hash = new System.HashCode();
						hash.Add(_CueIdentifier);
						return hash.ToHashCode();
					}

					internal override Pro.Loro.LoroValue Serialize()
					{
						// The tag and the payload key are both "cue_identifier", which matches the
						// Deserialize case for that tag.
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "cue_identifier", Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Serialize(_CueIdentifier) }, { "__tag", "cue_identifier".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("CueIdentifier");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_CueIdentifier = ");
						builder.Append(_CueIdentifier!);
						return true;
					}

					protected CueIdentifier(Pro.Entity.IKeyMapping.Types.TargetIdentifier.CueIdentifier original) : base(original)
					{
						cueIdentifier = original.cueIdentifier;
					}

					/// <summary>
					/// Enables positional patterns like CueIdentifier(var key).
					/// </summary>
					public void Deconstruct(out Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _CueIdentifier)
					{
						_CueIdentifier = this._CueIdentifier;
					}
				}
				/// <summary>
				/// Another CollectionElementTypeKey variant, serialized under and tagged with
				/// "group_identifier".
				/// </summary>
				public record GroupIdentifier : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey groupIdentifier;

					public GroupIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _GroupIdentifier)
					{
						groupIdentifier = _GroupIdentifier;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.GroupIdentifier);

					public Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _GroupIdentifier
					{
						get => groupIdentifier;
						init => groupIdentifier = value;
					}

					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.GroupIdentifier? other)
					{
						return other is object && System.Collections.Generic.EqualityComparer<Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey>.Default.Equals(_GroupIdentifier, other._GroupIdentifier);
					}

					public override int GetHashCode()
					{
						var hash = new System.HashCode();
						hash.Add(_GroupIdentifier);
						return hash.ToHashCode();
					}

					internal override Pro.Loro.LoroValue Serialize()
					{
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "group_identifier", Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Serialize(_GroupIdentifier) }, { "__tag", "group_identifier".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("GroupIdentifier");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_GroupIdentifier = ");
						builder.Append(_GroupIdentifier!);
						return true;
					}

					protected GroupIdentifier(Pro.Entity.IKeyMapping.Types.TargetIdentifier.GroupIdentifier original) : base(original)
					{
						groupIdentifier = original.groupIdentifier;
					}

					public void Deconstruct(out Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _GroupIdentifier)
					{
						_GroupIdentifier = this._GroupIdentifier;
					}
				}
				/// <summary>
				/// Same pattern, with the tag and payload key "macro_identifier".
				/// </summary>
				public record MacroIdentifier : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey macroIdentifier;

					public MacroIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _MacroIdentifier)
					{
						macroIdentifier = _MacroIdentifier;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.MacroIdentifier);

					public Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _MacroIdentifier
					{
						get => macroIdentifier;
						init => macroIdentifier = value;
					}

					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.MacroIdentifier? other)
					{
						return other is object && System.Collections.Generic.EqualityComparer<Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey>.Default.Equals(_MacroIdentifier, other._MacroIdentifier);
					}

					public override int GetHashCode()
					{
						var hash = new System.HashCode();
						hash.Add(_MacroIdentifier);
						return hash.ToHashCode();
					}

					internal override Pro.Loro.LoroValue Serialize()
					{
						// Both entries are rebuilt on every call; no serialized form is kept.
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "macro_identifier", Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Serialize(_MacroIdentifier) }, { "__tag", "macro_identifier".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("MacroIdentifier");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_MacroIdentifier = ");
						builder.Append(_MacroIdentifier!);
						return true;
					}

					protected MacroIdentifier(Pro.Entity.IKeyMapping.Types.TargetIdentifier.MacroIdentifier original) : base(original)
					{
						macroIdentifier = original.macroIdentifier;
					}

					public void Deconstruct(out Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _MacroIdentifier)
					{
						_MacroIdentifier = this._MacroIdentifier;
					}
				}
				/// <summary>
				/// Same pattern, stored under "prop_identifier".
				/// </summary>
				public record PropIdentifier : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey propIdentifier;

					public PropIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _PropIdentifier)
					{
						propIdentifier = _PropIdentifier;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.PropIdentifier);

					public Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _PropIdentifier
					{
						get => propIdentifier;
						init => propIdentifier = value;
					}

					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.PropIdentifier? other)
					{
						return other is object && System.Collections.Generic.EqualityComparer<Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey>.Default.Equals(_PropIdentifier, other._PropIdentifier);
					}

					public override int GetHashCode()
					{
						var hash = new System.HashCode();
						hash.Add(_PropIdentifier);
						return hash.ToHashCode();
					}

					internal override Pro.Loro.LoroValue Serialize()
					{
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "prop_identifier", Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Serialize(_PropIdentifier) }, { "__tag", "prop_identifier".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("PropIdentifier");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_PropIdentifier = ");
						// The ! only silences the nullable warning. StringBuilder.Append(object)
						// appends nothing for a null reference.
						builder.Append(_PropIdentifier!);
						return true;
					}

					protected PropIdentifier(Pro.Entity.IKeyMapping.Types.TargetIdentifier.PropIdentifier original) : base(original)
					{
						propIdentifier = original.propIdentifier;
					}

					public void Deconstruct(out Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _PropIdentifier)
					{
						_PropIdentifier = this._PropIdentifier;
					}
				}
				/// <summary>
				/// Last variant, stored under "timer_identifier".
				/// </summary>
				public record TimerIdentifier : Pro.Entity.IKeyMapping.Types.TargetIdentifier
				{
					private readonly Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey timerIdentifier;

					public TimerIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _TimerIdentifier)
					{
						timerIdentifier = _TimerIdentifier;
					}

					protected override System.Type EqualityContract => typeof(Pro.Entity.IKeyMapping.Types.TargetIdentifier.TimerIdentifier);

					public Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _TimerIdentifier
					{
						get => timerIdentifier;
						init => timerIdentifier = value;
					}

					public virtual bool Equals(Pro.Entity.IKeyMapping.Types.TargetIdentifier.TimerIdentifier? other)
					{
						return other is object && System.Collections.Generic.EqualityComparer<Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey>.Default.Equals(_TimerIdentifier, other._TimerIdentifier);
					}

					public override int GetHashCode()
					{
						var hash = new System.HashCode();
						hash.Add(_TimerIdentifier);
						return hash.ToHashCode();
					}

					internal override Pro.Loro.LoroValue Serialize()
					{
						var map = new Dictionary<string, Pro.Loro.LoroValue>() { { "timer_identifier", Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Serialize(_TimerIdentifier) }, { "__tag", "timer_identifier".ToLoroValue() } };
						return new Pro.Loro.LoroValue.Map(map);
					}

					public override string ToString()
					{
						var builder = new System.Text.StringBuilder();
						builder.Append("TimerIdentifier");
						builder.Append(" { ");
						if (PrintMembers(builder))
						{
							builder.Append(' ');
						}

						builder.Append('}');
						return builder.ToString();
					}

					protected override bool PrintMembers(System.Text.StringBuilder builder)
					{
						if (base.PrintMembers(builder))
						{
							builder.Append(", ");
						}

						builder.Append("_TimerIdentifier = ");
						builder.Append(_TimerIdentifier!);
						return true;
					}

					/// <summary>
					/// Copy constructor for with-expressions.
					/// </summary>
					protected TimerIdentifier(Pro.Entity.IKeyMapping.Types.TargetIdentifier.TimerIdentifier original) : base(original)
					{
						timerIdentifier = original.timerIdentifier;
					}

					public void Deconstruct(out Pro.Entity.IKeyMapping.Types.CollectionElementTypeKey _TimerIdentifier)
					{
						_TimerIdentifier = this._TimerIdentifier;
					}
				}
			}

			/// <summary>
			/// Static entry points for the union. Deserialize picks a variant from the tag, and
			/// Serialize dispatches to the variant's own Serialize.
			/// </summary>
			internal static class TargetIdentifierExtension
			{
				/// <summary>
				/// Each variant accepts two tags: the plain name and the name with a numeric
				/// suffix. Both build the same variant from the same payload key, while Serialize
				/// writes only the plain form. For example, "__tag" = "cue_identifier__102" still
				/// reads its payload from "cue_identifier".
				/// </summary>
				internal static Pro.Entity.IKeyMapping.Types.TargetIdentifier Deserialize(Dictionary<string, Pro.Loro.LoroValue> map)
				{
					map = map.WithCompatibleKeys();
					// A tag not listed here matches the discard arm and leaves instance null.
					Pro.Entity.IKeyMapping.Types.TargetIdentifier? instance = map.GetString("__tag") switch
					{
						"menu_item" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.MenuItem(map.GetString("menu_item")),
						"menu_item__100" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.MenuItem(map.GetString("menu_item")),
						"clear_group_identifier" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.ClearGroupIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("clear_group_identifier"))),
						"clear_group_identifier__101" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.ClearGroupIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("clear_group_identifier"))),
						"cue_identifier" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.CueIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("cue_identifier"))),
						"cue_identifier__102" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.CueIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("cue_identifier"))),
						"group_identifier" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.GroupIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("group_identifier"))),
						"group_identifier__103" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.GroupIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("group_identifier"))),
						"macro_identifier" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.MacroIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("macro_identifier"))),
						"macro_identifier__104" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.MacroIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("macro_identifier"))),
						"prop_identifier" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.PropIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("prop_identifier"))),
						"prop_identifier__105" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.PropIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("prop_identifier"))),
						"timer_identifier" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.TimerIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("timer_identifier"))),
						"timer_identifier__106" => new Pro.Entity.IKeyMapping.Types.TargetIdentifier.TimerIdentifier(Pro.Entity.IKeyMapping.Types.CollectionElementTypeKeyExtension.Deserialize(map.GetMap("timer_identifier"))),
						_ => default(Pro.Entity.IKeyMapping.Types.TargetIdentifier?),
					};
					// The ! only suppresses the warning. For an unlisted tag the caller receives
					// null despite the non-nullable return type.
					return instance!;
				}

				/// <summary>
				/// The default target is the MenuItem variant.
				/// </summary>
				internal static Pro.Entity.IKeyMapping.Types.TargetIdentifier CreateDefault()
				{
					return new Pro.Entity.IKeyMapping.Types.TargetIdentifier.MenuItem(string.Empty);
				}

				/// <summary>
				/// Virtual dispatch means the runtime variant writes its own tag and payload.
				/// </summary>
				public static Pro.Loro.LoroValue Serialize(Pro.Entity.IKeyMapping.Types.TargetIdentifier instance)
				{
					return instance.Serialize();
				}
			}

			public partial interface IComputerKeyboard : System.IDisposable
			{
				public partial class Types
				{
				}
			}
		}
		#endregion
	}
}
