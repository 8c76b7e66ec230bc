using System.Reactive.Linq;
using Pro.Entity.Extensions;

namespace Pro.Entity
{
    public partial interface ISlide : System.IDisposable
    {
        public partial class Types
        {
            public partial interface IElement : System.IDisposable
            {
                public partial class Types
                {
                    public partial interface IDataLink : System.IDisposable
                    {
                        public partial class Types
                        {
                            public partial interface IPropertyType : System.IDisposable
                            {
                                internal partial class PlaybackMarkerText : System.IDisposable
                                {
                                    /// <summary>
                                    /// Wraps one complex property, so every operation forwards to
                                    /// _PlaybackMarkerText_. The map passed in becomes owned by
                                    /// this instance and is disposed in Dispose.
                                    /// </summary>
                                    public PlaybackMarkerText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // LoroMap reads _map, so _map must be assigned on the line
                                        // above before the property is built. valuesFactory must
                                        // not be null, because its ErrorReporter is read here. The
                                        // property stores its value under the key
                                        // "playback_marker_text" in this map.
                                        _PlaybackMarkerText_ = new Pro.Entity.Properties.ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>("playback_marker_text", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        // The parent may be null at construction. Connect supplies
                                        // it afterwards.
                                        _PlaybackMarkerText_.Connect(parent: parent);
                                    }

                                    public void Dispose()
                                    {
                                        // The property is disposed before the map it reads from,
                                        // so it stops using the map before the map is released.
                                        _PlaybackMarkerText_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        // The path is forwarded unchanged, so this wrapper adds no
                                        // path segment of its own.
                                        _PlaybackMarkerText_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        // The reusable flag is passed through unchanged, so the
                                        // wrapped value decides whether its linked disposables are
                                        // cleared or disposed.
                                        _PlaybackMarkerText_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                                    {
                                        // This delegates to the current Value. If Value is null,
                                        // the call throws a NullReferenceException instead of
                                        // registering anything.
                                        return _PlaybackMarkerText_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    /// <summary>
                                    /// Unlike WhenFieldChanges, this passes every notification
                                    /// through, including the first.
                                    /// </summary>
                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _PlaybackMarkerText_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _PlaybackMarkerText_.AttachChangeSink(sink: sink, name: name);
                                    /// <summary>
                                    /// Skip(1) drops the first notification each subscriber
                                    /// receives from WhenChangeHappens. Every later change is
                                    /// reported under the one field name "Value". For example, if
                                    /// three changes arrive after subscribing, the subscriber sees
                                    /// "Value" twice.
                                    /// </summary>
                                    public System.IObservable<string> WhenFieldChanges => _PlaybackMarkerText_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public System.IObservable<Types.IPlaybackMarkerText> WhenValueChanges => _PlaybackMarkerText_.WhenValueChanges;
                                    public Types.IPlaybackMarkerText Value => _PlaybackMarkerText_.Value;
                                    public void Set(Types.IPlaybackMarkerText value) => _PlaybackMarkerText_.Set(value: value);
                                }

                                internal partial class PlaybackMarkerColor : System.IDisposable
                                {
                                    public Pro.Loro.LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// The new map is stored and handed to the property before the
                                    /// old one is disposed, so the property never holds a disposed
                                    /// map. The ReferenceEquals check matters because passing the
                                    /// current map again must not dispose the map that is still in
                                    /// use. UpdateMapOnInternalMapUpdate and WriteInto below follow
                                    /// the same swap order.
                                    /// </summary>
                                    public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _PlaybackMarkerColor_.UpdateMap(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _PlaybackMarkerColor_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    public void WriteInto(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _PlaybackMarkerColor_.WriteInto(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    /// <summary>
                                    /// A fresh map is tagged with "__tag" so that a factory reading
                                    /// that key can tell which variant it holds. Here the tag is
                                    /// the same string as the property key used in the constructor.
                                    /// </summary>
                                    private static Pro.Loro.LoroMap InitializeMap() {
                                        var map = new Pro.Loro.LoroMap();
                                        map.Insert("__tag", "playback_marker_color".ToLoroValueLike());
                                        return map;
                                    }
                                    /// <summary>
                                    /// The parameterless form owns a newly created, already tagged
                                    /// map. Callers that pass their own map to the other
                                    /// constructor must supply any "__tag" themselves.
                                    /// </summary>
                                    public PlaybackMarkerColor(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    public PlaybackMarkerColor(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // The property's value type is IPlaybackMarkerIdentifier,
                                        // and Value, Set and WhenValueChanges all expose that
                                        // type.
                                        _PlaybackMarkerColor_ = new Pro.Entity.Properties.ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>("playback_marker_color", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _PlaybackMarkerColor_.Connect(parent: parent);
                                    }

                                    public void Dispose()
                                    {
                                        _PlaybackMarkerColor_.Dispose();
                                        // The map is disposed after the property, so it is
                                        // released only once nothing reads it.
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _PlaybackMarkerColor_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _PlaybackMarkerColor_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                                    {
                                        // This needs a non-null Value, or it throws a
                                        // NullReferenceException.
                                        return _PlaybackMarkerColor_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _PlaybackMarkerColor_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _PlaybackMarkerColor_.AttachChangeSink(sink: sink, name: name);
                                    /// <summary>
                                    /// Skip(1) drops each subscriber's first notification, and
                                    /// later changes are reported under the one field name "Value".
                                    /// </summary>
                                    public System.IObservable<string> WhenFieldChanges => _PlaybackMarkerColor_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public System.IObservable<Types.IPlaybackMarkerIdentifier> WhenValueChanges => _PlaybackMarkerColor_.WhenValueChanges;
                                    public Types.IPlaybackMarkerIdentifier Value => _PlaybackMarkerColor_.Value;
                                    public void Set(Types.IPlaybackMarkerIdentifier value) => _PlaybackMarkerColor_.Set(value: value);
                                }

                                internal partial class TimecodeText : System.IDisposable
                                {
                                    public Pro.Loro.LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// The new map reaches the property before the old one is
                                    /// disposed, and the same map passed again is kept alive.
                                    /// </summary>
                                    public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _TimecodeText_.UpdateMap(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _TimecodeText_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    public void WriteInto(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _TimecodeText_.WriteInto(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    /// <summary>
                                    /// The map is tagged "timecode_text", the same string as the
                                    /// property key.
                                    /// </summary>
                                    private static Pro.Loro.LoroMap InitializeMap() {
                                        var map = new Pro.Loro.LoroMap();
                                        map.Insert("__tag", "timecode_text".ToLoroValueLike());
                                        return map;
                                    }
                                    public TimecodeText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    public TimecodeText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // _map must already be set, because the LoroMap argument
                                        // reads it.
                                        _TimecodeText_ = new Pro.Entity.Properties.ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>("timecode_text", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _TimecodeText_.Connect(parent: parent);
                                    }

                                    public void Dispose()
                                    {
                                        _TimecodeText_.Dispose();
                                        // The property is disposed before its map. This instance
                                        // also releases the map it was given at construction.
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _TimecodeText_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _TimecodeText_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                                    {
                                        // This needs a non-null Value, or it throws a
                                        // NullReferenceException.
                                        return _TimecodeText_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _TimecodeText_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _TimecodeText_.AttachChangeSink(sink: sink, name: name);
                                    /// <summary>
                                    /// Skip(1) drops each subscriber's first notification, and
                                    /// later changes are reported under the one field name "Value".
                                    /// </summary>
                                    public System.IObservable<string> WhenFieldChanges => _TimecodeText_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public System.IObservable<Types.ITimecodeText> WhenValueChanges => _TimecodeText_.WhenValueChanges;
                                    public Types.ITimecodeText Value => _TimecodeText_.Value;
                                    public void Set(Types.ITimecodeText value) => _TimecodeText_.Set(value: value);
                                }

                                internal partial class TimecodeStatus : System.IDisposable
                                {
                                    public Pro.Loro.LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// The new map reaches the property before the old one is
                                    /// disposed, and the same map passed again is kept alive.
                                    /// </summary>
                                    public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _TimecodeStatus_.UpdateMap(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _TimecodeStatus_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    public void WriteInto(Pro.Loro.LoroMap value) { var previous = _map; _map = value; _TimecodeStatus_.WriteInto(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    /// <summary>
                                    /// The map is tagged "timecode_status", the same string as the
                                    /// property key.
                                    /// </summary>
                                    private static Pro.Loro.LoroMap InitializeMap() {
                                        var map = new Pro.Loro.LoroMap();
                                        map.Insert("__tag", "timecode_status".ToLoroValueLike());
                                        return map;
                                    }
                                    public TimecodeStatus(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    public TimecodeStatus(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // _map must already be set, because the LoroMap argument
                                        // reads it.
                                        _TimecodeStatus_ = new Pro.Entity.Properties.ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>("timecode_status", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _TimecodeStatus_.Connect(parent: parent);
                                    }

                                    public void Dispose()
                                    {
                                        _TimecodeStatus_.Dispose();
                                        // The property is disposed before its map. This instance
                                        // also releases the map it was given at construction.
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _TimecodeStatus_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _TimecodeStatus_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                                    {
                                        // This needs a non-null Value, or it throws a
                                        // NullReferenceException.
                                        return _TimecodeStatus_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _TimecodeStatus_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _TimecodeStatus_.AttachChangeSink(sink: sink, name: name);
                                    /// <summary>
                                    /// Skip(1) drops each subscriber's first notification, and
                                    /// later changes are reported under the one field name "Value".
                                    /// </summary>
                                    public System.IObservable<string> WhenFieldChanges => _TimecodeStatus_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public System.IObservable<Types.ITimecodeStatus> WhenValueChanges => _TimecodeStatus_.WhenValueChanges;
                                    public Types.ITimecodeStatus Value => _TimecodeStatus_.Value;
                                    public void Set(Types.ITimecodeStatus value) => _TimecodeStatus_.Set(value: value);
                                }
                            }

                            public partial interface ICaptureStatusText : System.IDisposable
                            {
                                public partial class Types
                                {
                                    internal sealed partial class ElapsedTime : System.IDisposable
                                    {
                                        public Pro.Loro.LoroMap LoroMap => _map; public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; TimerFormat_.UpdateMap(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; TimerFormat_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void WriteInto(Pro.Loro.LoroMap value) { var previous = _map; _map = value; TimerFormat_.WriteInto(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); } public ElapsedTime(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap()) { } public ElapsedTime(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null) { _valuesFactory = valuesFactory; _scheduler = scheduler; _map = values; TimerFormat_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.ITimer.Types.IFormat>("timer_format", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent: parent); _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable(); TimerFormat_.AttachChangeSink(sink: this, name: "TimerFormat"); } public void Connect(IParent parent) { TimerFormat_.Connect(parent: parent); } public void Dispose() { _linkedDisposables.Dispose(); TimerFormat_.Dispose(); LoroMap.Dispose(); FieldChanges.Complete(ref __fieldChanges); } public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff) { TimerFormat_.OnDiff(path, diff); } public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return LinkedDisposableEntry.Register(_linkedDisposables, disposable); } public void ReleaseLinkedDisposables(bool reusable) { if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose(); TimerFormat_.ReleaseLinkedDisposables(reusable: reusable); } public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink: sink, name: name); public void OnChildChanged(string name) { __changeSink.Notify(); System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(value: name); } public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges); public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default); public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.ITimer.Types.IFormat> TimerFormat => TimerFormat_;
                                    }

                                    internal sealed partial class StatusText : System.IDisposable
                                    {
                                        /// <summary>
                                        /// StatusText has no child properties. So Connect and
                                        /// OnDiff do nothing, and the map methods only swap the map
                                        /// and dispose the previous one when it differs. Disposal,
                                        /// linked-disposable release and change notification follow
                                        /// the same rules as ElapsedTime. The parameterless
                                        /// constructor also starts from an untagged empty map.
                                        /// </summary>
                                        public Pro.Loro.LoroMap LoroMap => _map; public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void WriteInto(Pro.Loro.LoroMap value) { var previous = _map; _map = value; if (!ReferenceEquals(previous, value)) previous.Dispose(); } public StatusText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap()) { } public StatusText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null) { _valuesFactory = valuesFactory; _scheduler = scheduler; _map = values; _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable(); } public void Connect(IParent parent) { } public void Dispose() { _linkedDisposables.Dispose(); LoroMap.Dispose(); FieldChanges.Complete(ref __fieldChanges); } public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff) { } public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return LinkedDisposableEntry.Register(_linkedDisposables, disposable); } public void ReleaseLinkedDisposables(bool reusable) { if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose(); } public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink: sink, name: name); public void OnChildChanged(string name) { __changeSink.Notify(); System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(value: name); } public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges); public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                    }

                                    internal partial class TextTypeFactory
                                    {
                                        public TextTypeFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                        }

                                        public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType CreateInstance(Pro.Loro.LoroMap map, IParent parent = null)
                                        {
                                            // The variant is chosen only by the "__tag" string.
                                            // "status_text__1" builds the same type as
                                            // "status_text", and "elapsed_time__2" the same as
                                            // "elapsed_time". Any other tag yields null, so
                                            // callers must handle a null result. The map and
                                            // parent are handed to the new instance, which
                                            // disposes that map in its own Dispose.
                                            return map.Read("__tag", entry => entry.ToStringValue()) switch
                                            {
                                                "status_text" => new ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.StatusText(_valuesFactory, _scheduler, map, parent),
                                                "status_text__1" => new ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.StatusText(_valuesFactory, _scheduler, map, parent),
                                                "elapsed_time" => new ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.ElapsedTime(_valuesFactory, _scheduler, map, parent),
                                                "elapsed_time__2" => new ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.ElapsedTime(_valuesFactory, _scheduler, map, parent),
                                                _ => null
                                            };
                                        }

                                        /// <summary>
                                        /// This key must stay equal to the one read in
                                        /// CreateInstance and written in CreateDefault. Otherwise a
                                        /// default created here would not be recognised when read
                                        /// back.
                                        /// </summary>
                                        public string SelectionKey => "__tag";
                                        public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType CreateDefault(Pro.Loro.LoroMap map, System.Action preCommitHook, IParent parent, out System.Action updatedPreCommitHook)
                                        {
                                            // The tag is not written now. It is deferred into the
                                            // returned hook, which runs any earlier hook first and
                                            // then inserts "status_text". Until that hook runs,
                                            // the map has no tag. A null preCommitHook is skipped.
                                            updatedPreCommitHook = () => { preCommitHook?.Invoke(); map.Insert("__tag", "status_text".ToLoroValueLike()); };
                                            // The StatusText returned here matches the
                                            // "status_text" tag that the hook writes, so
                                            // CreateInstance later rebuilds the same type from
                                            // this map.
                                            return new ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.StatusText(_valuesFactory, _scheduler, map, parent);
                                        }
                                    }
                                }
                            }

                            public partial interface IPlaybackMarkerText : System.IDisposable
                            {
                                public partial class Types
                                {
                                    internal sealed partial class Name : System.IDisposable
                                    {
                                        /// <summary>
                                        /// Name has the same shape as StatusText, with no child
                                        /// properties, so its map methods only swap the map and
                                        /// dispose the old one. Linked disposables, disposal order
                                        /// and field-change notification behave as in ElapsedTime.
                                        /// </summary>
                                        public Pro.Loro.LoroMap LoroMap => _map; public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void WriteInto(Pro.Loro.LoroMap value) { var previous = _map; _map = value; if (!ReferenceEquals(previous, value)) previous.Dispose(); } public Name(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap()) { } public Name(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent parent = null) { _valuesFactory = valuesFactory; _scheduler = scheduler; _map = values; _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable(); } public void Connect(IParent parent) { } public void Dispose() { _linkedDisposables.Dispose(); LoroMap.Dispose(); FieldChanges.Complete(ref __fieldChanges); } public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff) { } public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return LinkedDisposableEntry.Register(_linkedDisposables, disposable); } public void ReleaseLinkedDisposables(bool reusable) { if (reusable) _linkedDisposables.Clear(); else _linkedDisposables.Dispose(); } public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink: sink, name: name); public void OnChildChanged(string name) { __changeSink.Notify(); System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(value: name); } public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges); public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                    }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerTextTickerAndVisibilityLinkTypes.cs
                                    internal sealed partial class Time : System.IDisposable
                                    {
                                        /// <summary>
                                        /// The new map is pushed into Format_ before the previous
                                        /// one is disposed, and disposal is skipped when the same
                                        /// map is passed again.
                                        /// </summary>
                                        public Pro.Loro.LoroMap LoroMap => _map; public void UpdateMap(Pro.Loro.LoroMap value) { var previous = _map; _map = value; Format_.UpdateMap(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); } public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) { var previous = _map; _map = value; Format_.UpdateMapOnInternalMapUpdate(_map); if (!ReferenceEquals(previous, value)) previous.Dispose(); }
                                    }
#endif
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
