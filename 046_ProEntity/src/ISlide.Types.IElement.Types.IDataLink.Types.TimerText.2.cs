/*
 * Keeps the "timer_text" string for one key, refreshed from the event manager's TimerText_ stream.
 * The property is created first; a scheduled subscription then forwards each matching value
 * through Set. Dispose tears down the subscription, then the property.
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
                        internal sealed partial class TimerText(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            string key) : IDisposable
                        {
                            /// <summary>
                            /// Values are handled by ValueFactoryString, and errors go to the
                            /// factory's ErrorReporter.
                            /// </summary>
                            private readonly ObservableProperty<string> _TimerText_ =
                                new("timer_text", key, new ValueFactoryString(),
                                    scheduler, valuesFactory.ErrorReporter);

                            /// <summary>
                            /// Accepts events with Id equal to key once more than one second has
                            /// passed since LastCommit. Example: commit at t, event at t+0.5 s
                            /// skipped, t+1.6 s applied. SynchronizationContext.Current is read
                            /// during construction.
                            /// </summary>
                            private readonly IDisposable _WhenChangeFromMapDisposable = scheduler.Schedule(
                                new SynchronizationContextScheduler(SynchronizationContext.Current),
                                _ => valuesFactory.EventManager.TimerText_
                                    .Where(map => key == map.Id &&
                                                  DateTime.UtcNow - valuesFactory.EventManager.LastCommit >
                                                  TimeSpan.FromSeconds(1))
                                    .Subscribe(map => _.Set(map.Value.Value))
                                    .MakeSafeAndCompose(valuesFactory.DisposablesList));

                            public IObservable<Unit> WhenChangeHappens => _TimerText_.WhenChangeHappens;

                            /// <summary>
                            /// Current timer text, possibly null.
                            /// </summary>
                            public string? Value => _TimerText_.Value;

                            /// <summary>
                            /// Subscription first, property second.
                            /// </summary>
                            public void Dispose()
                            {
                                _WhenChangeFromMapDisposable.Dispose();
                                _TimerText_.Dispose();
                            }
                        }
                    }
                }
            }
        }
    }
}
