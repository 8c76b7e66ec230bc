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
                        internal sealed partial class PresentationNotes: System.IDisposable
                        {

                            public Pro.Loro.LoroMap LoroMap => _map;

                            public void UpdateMap(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public void WriteInto(Pro.Loro.LoroMap value)
                            {
                                var existing = _map;
                                _map = value;
                                if (!ReferenceEquals(existing, value))
                                {
                                    existing.Dispose();
                                }
                            }

                            public PresentationNotes(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                            {
                            }

                            public PresentationNotes(
                                ValuesFactory valuesFactory,
                                Pro.Loro.IEntityScheduler scheduler,
                                Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                            }

                            public void Connect(IParent parent)
                            {
                            }

                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                LoroMap.Dispose();
                                Volatile.Write(ref __fieldChanges, null);
                            }

                            public void OnDiff(System.ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                            {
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

                        }
                    }
                }
            }
        }
    }
}
