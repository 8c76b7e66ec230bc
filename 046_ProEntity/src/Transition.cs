/*
 * Stores a transition's four fields in one Loro map: a double under "duration", an optional Guid
 * under "favorite_uuid", an effect under "effect" and an optional text animation under
 * "text_animation". Each property is built over that map with the scheduler, error reporter and
 * parent. Each one reports to this object under the name given in the constructor, which
 * OnChildChanged forwards to an attached sink and to WhenFieldChanges. Map swaps, diffs,
 * connection and disposal fan out to all four properties in the same order.
 */
using Pro.Entity.Properties;

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;

using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// Transition entity backed by a Loro map.
/// </summary>
internal sealed partial class Transition: IChangeSink, IDisposable
{
	public LoroMap LoroMap => _map;
	/// <summary>
	/// All four properties are re-pointed to the new map before the old one is disposed. Disposal
	/// is skipped when the same map is passed again, since the properties now read from it.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		LoroMap oldMap = _map;
		_map = value;
		Duration_.UpdateMap(_map);
		FavoriteUuid_.UpdateMap(_map);
		Effect_.UpdateMap(_map);
		TextAnimation_.UpdateMap(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		LoroMap oldMap = _map;
		_map = value;
		Duration_.UpdateMapOnInternalMapUpdate(_map);
		FavoriteUuid_.UpdateMapOnInternalMapUpdate(_map);
		Effect_.UpdateMapOnInternalMapUpdate(_map);
		TextAnimation_.UpdateMapOnInternalMapUpdate(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}
	/// <summary>
	/// The target map becomes this entity's map, and each property writes into it. The previous map
	/// is then disposed unless it is the target itself.
	/// </summary>
	public void WriteInto(LoroMap value)
	{
		LoroMap oldMap = _map;
		_map = value;
		Duration_.WriteInto(_map);
		FavoriteUuid_.WriteInto(_map);
		Effect_.WriteInto(_map);
		TextAnimation_.WriteInto(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	/// <summary>
	/// Starts from an empty, freshly created LoroMap with no parent.
	/// </summary>
	public Transition(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, new LoroMap(), null)
	{
	}

	public Transition(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
	{
		_valuesFactory = valuesFactory;
		_scheduler = scheduler;
		_map = values;
		Duration_ = new DoubleObservableProperty("duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		FavoriteUuid_ = new OptionalGuidObservableProperty("favorite_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		Effect_ = new ComplexObservableProperty<IEffect>("effect", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		TextAnimation_ = new OptionalComplexObservableProperty<ITransition.Types.ITextAnimation>("text_animation", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

		_linkedDisposables = new CompositeDisposable();

		// These strings are what OnChildChanged receives, so field-change subscribers can tell the
		// four fields apart by them.
		Duration_.AttachChangeSink(this, "Duration");
		FavoriteUuid_.AttachChangeSink(this, "FavoriteUuid");
		Effect_.AttachChangeSink(this, "Effect");
		TextAnimation_.AttachChangeSink(this, "TextAnimation");
	}

	/// <inheritdoc />
	public void Connect(IParent parent)
	{
		Duration_.Connect(parent);
		FavoriteUuid_.Connect(parent);
		Effect_.Connect(parent);
		TextAnimation_.Connect(parent);
	}


	/// <inheritdoc />
	public void Dispose()
	{
		// Linked disposables are released before the properties, and the map is disposed only
		// after every property that reads it. The field-change stream completes last.
		_linkedDisposables.Dispose();

		Duration_.Dispose();
		FavoriteUuid_.Dispose();
		Effect_.Dispose();
		TextAnimation_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}

	/// <inheritdoc />
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		// Every property gets the same path and diff; none is skipped here.
		Duration_.OnDiff(path, diff);
		FavoriteUuid_.OnDiff(path, diff);
		Effect_.OnDiff(path, diff);
		TextAnimation_.OnDiff(path, diff);
	}

	/// <inheritdoc />
	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	}

	/// <inheritdoc />
	public void ReleaseLinkedDisposables(bool reusable)
	{
		if (reusable)
			_linkedDisposables.Clear();
		else
			_linkedDisposables.Dispose();

		// Only the two complex properties are passed the release; the double and Guid properties
		// are not called.
		Effect_.ReleaseLinkedDisposables(reusable);
		TextAnimation_.ReleaseLinkedDisposables(reusable);
	}

	public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
	public void OnChildChanged(string name)
	{
		__changeSink.Notify();
		// A null subject means the name is not emitted; the parent sink is still notified first.
		Volatile.Read(in __fieldChanges)?.OnNext(name);
	}

	/// <inheritdoc />
	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	/// <inheritdoc />
	public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

	/// <inheritdoc />
	public IObservableProperty<double> Duration => Duration_;

	/// <inheritdoc />
	public IObservableProperty<Guid?> FavoriteUuid => FavoriteUuid_;

	/// <inheritdoc />
	public IComplexObservableProperty<IEffect> Effect => Effect_;

	/// <inheritdoc />
	public IComplexObservableProperty<ITransition.Types.ITextAnimation> TextAnimation => TextAnimation_;

}
