using System.Reactive.Linq;
namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        internal sealed partial class RssFeed: System.IDisposable
                        {

                            public Pro.Loro.LoroMap LoroMap => _map;

                            public void UpdateMap(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                Url_.UpdateMap(_map);
                                Content_.UpdateMap(_map);
                                TextDelimiter_.UpdateMap(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                Url_.UpdateMapOnInternalMapUpdate(_map);
                                Content_.UpdateMapOnInternalMapUpdate(_map);
                                TextDelimiter_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void WriteInto(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                Url_.WriteInto(_map);
                                Content_.WriteInto(_map);
                                TextDelimiter_.WriteInto(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public RssFeed(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                            {
                            }

                            public RssFeed(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler,
                                Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                Url_ = new Properties.OptionalAtomicObservableProperty<Url>("url", LoroMap, static contents => UrlExtension.Deserialize(contents), static value => UrlExtension.Serialize(value), _scheduler, _valuesFactory.ErrorReporter, parent);
                                Content_ = new Properties.EnumObservableProperty<IRssFeed.Types.ContentType>("content", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                TextDelimiter_ = new Properties.OptionalStringObservableProperty("text_delimiter", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                Url_.AttachChangeSink(this, "Url");
                                Content_.AttachChangeSink(this, "Content");
                                TextDelimiter_.AttachChangeSink(this, "TextDelimiter");
                            }

                            public void Connect(IParent parent)
                            {
                                Url_.Connect(parent);
                                Content_.Connect(parent);
                                TextDelimiter_.Connect(parent);
                            }

                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                Url_.Dispose();
                                Content_.Dispose();
                                TextDelimiter_.Dispose();
                                LoroMap.Dispose();
                                Volatile.Write(ref __fieldChanges, null);
                            }

                            public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                            {
                                Url_.OnDiff(path, diff);
                                Content_.OnDiff(path, diff);
                                TextDelimiter_.OnDiff(path, diff);
                            }

                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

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

                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            public System.IObservable<string> WhenFieldChanges => __fieldChanges ??= new System.Reactive.Subjects.Subject<string>();
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                            public Properties.IObservableProperty<Url> Url => Url_;
                            public Properties.IObservableProperty<IRssFeed.Types.ContentType> Content => Content_;
                            public Properties.IObservableProperty<string> TextDelimiter => TextDelimiter_;

                        }
                    }
                }
            }
        }
    }
}
