/*
 * Models one screen as a Loro map with five scalar fields and two complex fields. The scalars are
 * name, screen type, background color, uuid and the background-color flag. The complex fields,
 * arrangement and the optional rendering-enabled setting, are built through dedicated factories.
 * Map swaps, connect, diffs and disposal fan out to all seven fields in a fixed order, and field
 * changes come back through OnChildChanged to the attached sink and WhenFieldChanges.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity;

internal sealed partial class ProPresenterScreen : IDisposable
{
	public LoroMap LoroMap => _map;

	/// <summary>
	/// Moves every field to the new map first, then disposes the old map unless value is that same
	/// map. UpdateMapOnInternalMapUpdate and WriteInto below follow the same sequence, each with
	/// its own per-field call.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		Name_.UpdateMap(_map);
		ScreenType_.UpdateMap(_map);
		BackgroundColor_.UpdateMap(_map);
		Uuid_.UpdateMap(_map);
		BackgroundColorEnabled_.UpdateMap(_map);
		Arrangement_.UpdateMap(_map);
		RenderingEnabledOptional_.UpdateMap(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		Name_.UpdateMapOnInternalMapUpdate(_map);
		ScreenType_.UpdateMapOnInternalMapUpdate(_map);
		BackgroundColor_.UpdateMapOnInternalMapUpdate(_map);
		Uuid_.UpdateMapOnInternalMapUpdate(_map);
		BackgroundColorEnabled_.UpdateMapOnInternalMapUpdate(_map);
		Arrangement_.UpdateMapOnInternalMapUpdate(_map);
		RenderingEnabledOptional_.UpdateMapOnInternalMapUpdate(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public void WriteInto(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		Name_.WriteInto(_map);
		ScreenType_.WriteInto(_map);
		BackgroundColor_.WriteInto(_map);
		Uuid_.WriteInto(_map);
		BackgroundColorEnabled_.WriteInto(_map);
		Arrangement_.WriteInto(_map);
		RenderingEnabledOptional_.WriteInto(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public ProPresenterScreen(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, values: new())
	{
	}

	public ProPresenterScreen(
		ValuesFactory valuesFactory,
		IEntityScheduler scheduler,
		LoroMap values,
		IParent? parent = null)
	{
		_valuesFactory = valuesFactory;
		_scheduler = scheduler;
		// Set before the fields are built, since each field reads the map through the LoroMap
		// property.
		_map = values;
		Name_ = new("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		ScreenType_ = new("screen_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		// Background color is given ColorExtension.Deserialize and Serialize as converters for its
		// map entry; the other scalars are given none.
		BackgroundColor_ = new("background_color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
		Uuid_ = new("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		BackgroundColorEnabled_ = new("background_color_enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		// The two complex fields use keys written in PascalCase, unlike the snake_case keys above.
		// Keys are stored exactly as written, so changing one changes where the value is read and
		// written.
		Arrangement_ = new("Arrangement", LoroMap, new IProPresenterScreen.Types.ArrangementFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
		RenderingEnabledOptional_ = new("RenderingEnabledOptional", LoroMap, new IProPresenterScreen.Types.RenderingEnabledOptionalFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
		_linkedDisposables = new();
		Name_.AttachChangeSink(this, name: nameof(Name));
		ScreenType_.AttachChangeSink(this, name: nameof(ScreenType));
		BackgroundColor_.AttachChangeSink(this, name: nameof(BackgroundColor));
		Uuid_.AttachChangeSink(this, name: nameof(Uuid));
		BackgroundColorEnabled_.AttachChangeSink(this, name: nameof(BackgroundColorEnabled));
		Arrangement_.AttachChangeSink(this, name: nameof(Arrangement));
		RenderingEnabledOptional_.AttachChangeSink(this, name: nameof(RenderingEnabledOptional));
	}

	public void Connect(IParent parent)
	{
		Name_.Connect(parent);
		ScreenType_.Connect(parent);
		BackgroundColor_.Connect(parent);
		Uuid_.Connect(parent);
		BackgroundColorEnabled_.Connect(parent);
		Arrangement_.Connect(parent);
		RenderingEnabledOptional_.Connect(parent);
	}

	public void Dispose()
	{
		// Linked disposables go first, then each field, then the map, and finally the field-change
		// stream is completed.
		_linkedDisposables.Dispose();
		Name_.Dispose();
		ScreenType_.Dispose();
		BackgroundColor_.Dispose();
		Uuid_.Dispose();
		BackgroundColorEnabled_.Dispose();
		Arrangement_.Dispose();
		RenderingEnabledOptional_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
	{
		Name_.OnDiff(path, diff);
		ScreenType_.OnDiff(path, diff);
		BackgroundColor_.OnDiff(path, diff);
		Uuid_.OnDiff(path, diff);
		BackgroundColorEnabled_.OnDiff(path, diff);
		Arrangement_.OnDiff(path, diff);
		RenderingEnabledOptional_.OnDiff(path, diff);
	}

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	}

	/// <summary>
	/// After clearing or disposing its own set, only the two complex fields receive the release
	/// call; the five scalar fields get no ReleaseLinkedDisposables call here.
	/// </summary>
	public void ReleaseLinkedDisposables(bool reusable)
	{
		if (reusable)
			_linkedDisposables.Clear();
		else
			_linkedDisposables.Dispose();
		Arrangement_.ReleaseLinkedDisposables(reusable);
		RenderingEnabledOptional_.ReleaseLinkedDisposables(reusable);
	}

	public void AttachChangeSink(IChangeSink sink, string name)
	{
		__changeSink.Attach(sink, name);
	}

	public void OnChildChanged(string name)
	{
		__changeSink.Notify();
		// Skips publishing while the subject field is null. The volatile read gives one snapshot
		// for both the check and OnNext.
		System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
	}

	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);

	public IObservableProperty<string> Name => Name_;

	public IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType => ScreenType_;

	public IObservableProperty<Color> BackgroundColor => BackgroundColor_;

	/// <summary>
	/// Exposed as a System.Guid, although its map entry is created like the other plain scalars,
	/// without a converter.
	/// </summary>
	public IObservableProperty<System.Guid> Uuid => Uuid_;

	public IObservableProperty<bool> BackgroundColorEnabled => BackgroundColorEnabled_;

	public IComplexObservableProperty<IProPresenterScreen.Types.IArrangement> Arrangement => Arrangement_;

	public IComplexObservableProperty<IProPresenterScreen.Types.IRenderingEnabledOptional> RenderingEnabledOptional => RenderingEnabledOptional_;


}
