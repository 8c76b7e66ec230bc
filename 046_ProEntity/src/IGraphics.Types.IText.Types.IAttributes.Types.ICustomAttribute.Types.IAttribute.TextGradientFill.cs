/*
 * Wraps one complex value, a text gradient fill, stored in a LoroMap, and forwards reads, writes,
 * change streams and diffs to a ComplexObservableProperty built with the values factory. Like the
 * scalar attributes, it owns its current map and swaps it through three methods that move the
 * property to the new map and then dispose the old one unless the same object returns. Unlike
 * them, it keeps no CompositeDisposable: releasing linked disposables is left to the property, and
 * new registrations go to the current gradient fill value. Dispose therefore frees only the
 * property and then the map.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface
    IGraphics
{
    public partial class
        Types
    {
        public partial interface
            IText
        {
            public partial class
                Types
            {
                public partial interface
                    IAttributes
                {
                    public partial class
                        Types
                    {
                        public partial interface
                            ICustomAttribute
                        {
                            public partial class
                                Types
                            {
                                public partial interface
                                    IAttribute
                                {
                                    internal partial class TextGradientFill : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// The property is moved to the new map before the old map
                                        /// is disposed, so the two never disagree about which map
                                        /// is live. Passing the current map skips disposal.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _TextGradientFill_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Same swap order, through UpdateMapOnInternalMapUpdate.
                                        /// Afterwards this wrapper owns value and frees it on the
                                        /// next swap or on Dispose.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _TextGradientFill_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Adopts value through the property's WriteInto, then
                                        /// disposes the previous map unless it is value itself.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _TextGradientFill_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Fresh maps carry "__tag" = "text_gradient_fill", the
                                        /// same string the constructor passes to the property.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "text_gradient_fill".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Used for new attributes: it tags a fresh map and leaves
                                        /// the parent unset until Connect.
                                        /// </summary>
                                        public TextGradientFill(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// Unlike the scalar attributes, no composite of linked
                                        /// disposables is created here; that work goes to the
                                        /// property and its value.
                                        /// </summary>
                                        public TextGradientFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // The whole values factory is passed along with its
                                            // error reporter. _map is assigned above because
                                            // LoroMap simply returns it.
                                            _TextGradientFill_ = new ComplexObservableProperty<IText.Types.IGradientFill>("text_gradient_fill", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _TextGradientFill_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// Only two steps: the property first, then the map it was
                                        /// built over.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _TextGradientFill_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _TextGradientFill_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// The reusable flag is passed on unchanged, so the choice
                                        /// between clearing and disposing is left to the property.
                                        /// </summary>
                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            _TextGradientFill_.ReleaseLinkedDisposables(reusable);
                                        }

                                        /// <summary>
                                        /// Registration goes through the current Value, so a
                                        /// gradient fill must be present; with a null Value this
                                        /// call throws NullReferenceException.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                                            _TextGradientFill_.Value.RegisterLinkedDisposable(disposable);

                                        public IObservable<Unit> WhenChangeHappens => _TextGradientFill_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _TextGradientFill_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Each subscriber's first change notification is dropped
                                        /// and the rest arrive as "Value"; three notifications give
                                        /// two strings.
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _TextGradientFill_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        public IObservable<IText.Types.IGradientFill> WhenValueChanges => _TextGradientFill_.WhenValueChanges;

                                        public IText.Types.IGradientFill Value => _TextGradientFill_.Value;

                                        /// <summary>
                                        /// The fill object is handed to the property as it is.
                                        /// </summary>
                                        public void Set(IText.Types.IGradientFill value)
                                        {
                                            _TextGradientFill_.Set(value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
