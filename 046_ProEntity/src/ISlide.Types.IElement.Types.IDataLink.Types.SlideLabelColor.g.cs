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
                        internal sealed partial class SlideLabelColor: System.IDisposable
                        {

                            public Pro.Loro.LoroMap LoroMap => _map;

                            public void UpdateMap(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                SlideLabelSource_.UpdateMap(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                SlideLabelSource_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void WriteInto(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                SlideLabelSource_.WriteInto(_map);
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public SlideLabelColor(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                            {
                            }

                            public SlideLabelColor(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler,
                                Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                SlideLabelSource_ = new Properties.EnumObservableProperty<Types.SlideLabelSource>("slide_label_source", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                SlideLabelSource_.AttachChangeSink(this, "SlideLabelSource");
                            }

                            public void Connect(IParent parent)
                            {
                                SlideLabelSource_.Connect(parent);
                            }

                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                SlideLabelSource_.Dispose();
                                LoroMap.Dispose();
                                Volatile.Write(ref __fieldChanges, null);
                            }

                            public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                            {
                                SlideLabelSource_.OnDiff(path, diff);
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

                            public Properties.IObservableProperty<Types.SlideLabelSource> SlideLabelSource => SlideLabelSource_;

                        }
                    }
                }
            }
        }
    }
}
