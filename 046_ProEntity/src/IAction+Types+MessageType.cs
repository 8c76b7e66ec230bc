/*
 * Represents a message action as a LoroMap holding a complex "message_identificaton" value and a
 * keyed "content" collection of token values. The map can be swapped three ways, and each moves
 * both members to the new map before the replaced one is disposed. Diffs, parent connection,
 * disposal and linked-disposable release all fan out to both members. Changes in either member
 * come back through OnChildChanged and are relayed to the parent sink and WhenFieldChanges.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
	public partial class Types
	{
		internal sealed partial class MessageType : IDisposable
		{
			public LoroMap LoroMap => _map;
			public void UpdateMap(LoroMap value)
			{
				var old = _map;
				_map = value;
				// The identification is repointed before the content. Only after both have moved
				// is the old map disposed, unless it is the same instance.
				MessageIdentificaton_.UpdateMap(_map);
				Content_.UpdateMap(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				var old = _map;
				_map = value;
				MessageIdentificaton_.UpdateMapOnInternalMapUpdate(_map);
				Content_.UpdateMapOnInternalMapUpdate(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public void WriteInto(LoroMap value)
			{
				var old = _map;
				_map = value;
				// The same order applies when both members write into the new map.
				MessageIdentificaton_.WriteInto(_map);
				Content_.WriteInto(_map);

				if (!ReferenceEquals(old, value))
				{
					old.Dispose();
				}
			}

			public MessageType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
				: this(valuesFactory: valuesFactory, scheduler: scheduler, values: new LoroMap(), parent: null) {}
			public MessageType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
				// Set before the members are built, because both read LoroMap.
				_map = values;
				// The key string is "message_identificaton", the same spelling as the property
				// name.
				MessageIdentificaton_ = new ComplexObservableProperty<ICollectionElementType>("message_identificaton", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				// The collection takes the map first and its key "content" second.
				Content_ = new MapCollection<IMessage.Types.ITokenValue>(LoroMap, "content", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

				_linkedDisposables = [];
				MessageIdentificaton_.AttachChangeSink(sink: this, name: nameof(MessageIdentificaton));
				// Reports from the two members are tagged "MessageIdentificaton" and "Content".
				Content_.AttachChangeSink(sink: this, name: nameof(Content));
			}

			public void Connect(IParent parent)
			{
				MessageIdentificaton_.Connect(parent);
				Content_.Connect(parent);
			}

			public void Dispose()
			{
				_linkedDisposables.Dispose();
				// Members are disposed before the map, and the change stream is completed last.
				MessageIdentificaton_.Dispose();
				Content_.Dispose();
				LoroMap.Dispose();
				FieldChanges.Complete(ref __fieldChanges);
			}

			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				// Both members see the same path and diff, identification first.
				MessageIdentificaton_.OnDiff(path, diff);
				Content_.OnDiff(path, diff);
			}

			public IDisposable RegisterLinkedDisposable(IDisposable disposable)
			{
				return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
			}

			public void ReleaseLinkedDisposables(bool reusable)
			{
				if (reusable)
				{
					_linkedDisposables.Clear();
				}
				else
				{
					_linkedDisposables.Dispose();
				}

				// Both members receive the same reusable flag, so the whole subtree is either
				// reset or disposed together.
				MessageIdentificaton_.ReleaseLinkedDisposables(reusable: reusable);
				Content_.ReleaseLinkedDisposables(reusable: reusable);
			}

			public void AttachChangeSink(IChangeSink sink, string name)
			{
				__changeSink.Attach(sink, name);
			}
			public void OnChildChanged(string name)
			{
				__changeSink.Notify();
				// The sink hears of the change before the stream does. A null stream field means
				// nothing is published.
				Volatile.Read(ref __fieldChanges)?.OnNext(name);
			}
			public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
			public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
			public IComplexObservableProperty<ICollectionElementType> MessageIdentificaton => MessageIdentificaton_;
			/// <summary>
			/// Token values are exposed as a complex collection rather than a single property.
			/// </summary>
			public IComplexCollection<IMessage.Types.ITokenValue> Content => Content_;
		}
	}
}
