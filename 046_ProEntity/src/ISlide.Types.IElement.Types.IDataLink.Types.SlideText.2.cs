/*
 * Holds the "slide_text" string for one key, updated from the event manager's SlideText_ stream.
 * Unlike the plain string feeds, each incoming value is converted with AsRawStringLike before Set.
 * The property is initialized before the subscription, and Dispose reverses that order.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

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
                        /// <summary>
                        /// key identifies both the property value and the events that apply.
                        /// </summary>
                        internal sealed class SlideText(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            string key) : IDisposable
                        {
                            private readonly ObservableProperty<string> _SlideText_ =
                                new("slide_text", key, new ValueFactoryString(), scheduler,
                                    valuesFactory.ErrorReporter);

                            /// <summary>
                            /// Passes events whose Id equals key once more than a second has
                            /// elapsed since LastCommit. Example: commit at t, event at t+0.7 s
                            /// dropped, t+1.3 s applied after AsRawStringLike conversion.
                            /// </summary>
                            private readonly IDisposable _WhenChangeFromMapDisposable = scheduler.Schedule(
                                new SynchronizationContextScheduler(SynchronizationContext.Current),
                                _ => valuesFactory.EventManager.SlideText_
                                    .Where(map => key == map.Id &&
                                                  DateTime.UtcNow - valuesFactory.EventManager.LastCommit >
                                                  TimeSpan.FromSeconds(1))
                                    .Subscribe(map => _.Set(map.Value.Value.AsRawStringLike()))
                                    .MakeSafeAndCompose(valuesFactory.DisposablesList));

                            public IObservable<Unit> WhenChangeHappens => _SlideText_.WhenChangeHappens;

                            /// <summary>
                            /// The current text, possibly null.
                            /// </summary>
                            public string? Value => _SlideText_.Value;

                            /// <summary>
                            /// Subscription disposed first, then the property.
                            /// </summary>
                            public void Dispose()
                            {
                                _WhenChangeFromMapDisposable.Dispose();
                                _SlideText_.Dispose();
                            }
                        }
                    }
                }
            }
        }
    }
}
