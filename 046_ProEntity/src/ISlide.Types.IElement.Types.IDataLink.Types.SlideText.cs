/*
 * Tears down a slide-text data link and relays its changes. The link owns four observable
 * properties: SourceSlide_, SourceOption_, PreserveNotesFormat_ and NameToMatch_. Incoming diffs
 * are handed to each property. Changes from the properties arrive at OnChildChanged, which informs
 * the attached parent sink and then emits the field name on WhenFieldChanges. Dispose completes
 * that stream and disposes the backing map, so nothing should be used after it.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Properties;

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
                        internal sealed partial class SlideText : IDisposable
                        {
                            public void Dispose()
                            {
                                // Teardown runs in a fixed order: linked disposables, then the
                                // four properties, then LoroMap. No child is released after the
                                // map it reads. The field-change stream is completed last, so
                                // subscribers see completion only once everything else is gone.
                                _linkedDisposables.Dispose();
                                SourceSlide_.Dispose();
                                SourceOption_.Dispose();
                                PreserveNotesFormat_.Dispose();
                                NameToMatch_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            /// <summary>
                            /// Passes the same path and diff, unchanged, to all four properties in
                            /// a fixed order. Nothing is filtered at this level.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                SourceSlide_.OnDiff(path, diff);
                                SourceOption_.OnDiff(path, diff);
                                PreserveNotesFormat_.OnDiff(path, diff);
                                NameToMatch_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Adds the disposable to _linkedDisposables through
                            /// LinkedDisposableEntry.Register and returns the handle that call
                            /// produces. Dispose and ReleaseLinkedDisposables(false) both release
                            /// whatever was registered.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // With true, the container is cleared so the object can take new
                                // registrations. With false, the container itself is disposed, as
                                // Dispose does.
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }
                            }

                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }

                            public void OnChildChanged(string name)
                            {
                                // The parent sink is told first and the named event follows.
                                // Volatile.Read picks up the newest __fieldChanges reference, and
                                // the null check skips the emit while that field holds no subject.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// The field is passed by reference, so the helper works on the same
                            /// slot that OnChildChanged reads and Dispose completes.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Discards the field name, so a subscriber learns only that some child
                            /// changed, not which one.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                            /// <summary>
                            /// Read-only typed views over the concrete property fields; callers get
                            /// the interface, never the concrete class.
                            /// </summary>
                            public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType> SourceSlide => SourceSlide_;
                            public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption> SourceOption => SourceOption_;
                            public IObservableProperty<bool> PreserveNotesFormat => PreserveNotesFormat_;
                            public IObservableProperty<string> NameToMatch => NameToMatch_;
                        }
                    }
                }
            }
        }
    }
}
