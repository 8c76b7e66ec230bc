/*
 * Declares the per-instance state of the Ticker data-link entity. It has only the six core fields
 * every change-sink entity here carries and no property fields, so a Ticker stores nothing beyond
 * its map, scheduler, values factory and change plumbing.
 */
namespace Pro.Entity;

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.Ticker"/>.</summary>
                        partial class Ticker : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            /// <summary>
                            /// This field is nullable, so the Subject may be absent. Any code that
                            /// publishes or subscribes through it must check for null first.
                            /// </summary>
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }
                    }
                }
            }
        }
    }
}
