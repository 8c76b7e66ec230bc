/*
 * Declares a set of text attributes as observable properties and implements one nested entity,
 * CustomAttribute, which pairs an integer range with a union-typed attribute value.
 * CustomAttribute binds its two properties to a LoroMap it owns, fans diffs, map swaps and
 * disposal out to them, and merges their change streams. It does not build the merged stream once
 * in the constructor; it builds a fresh merged observable on every read of WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.CRDT;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public new partial class Types
    {
        public partial interface IText
        {
            public new partial class Types
            {
                public partial interface IAttributes : IEntity
                {
                    /// <summary>
                    /// Plain values use IObservableProperty and nested entities use
                    /// IComplexObservableProperty; underline and strikethrough styles share the
                    /// IUnderline type.
                    /// </summary>
                    IObservableProperty<Font> Font { get; }
                    IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization> Capitalization { get; }
                    IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> UnderlineStyle { get; }
                    IObservableProperty<Color> UnderlineColor { get; }
                    IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph> ParagraphStyle { get; }
                    IObservableProperty<double> Kerning { get; }
                    IObservableProperty<int> Superscript { get; }
                    IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> StrikethroughStyle { get; }
                    IObservableProperty<Color> StrikethroughColor { get; }
                    IObservableProperty<double> StrokeWidth { get; }
                    IObservableProperty<Color> StrokeColor { get; }
                    /// <summary>
                    /// The only collection among these members; its items are ICustomAttribute,
                    /// which CustomAttribute below implements.
                    /// </summary>
                    IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes { get; }
                    IObservableProperty<Color> BackgroundColor { get; }
                    IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle> LigatureStyle { get; }
                    IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IFill> Fill { get; }

                    public new partial class Types
                    {
                        internal sealed class
                            CustomAttribute
                            : IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute, IEntity, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            #region Internal Storage
                            private readonly CompositeDisposable _linkedDisposables =
                                [];
                            #endregion

                            #region Constructors
                            /// <summary>
                            /// The parameterless form starts from an empty map that this entity
                            /// then owns.
                            /// </summary>
                            public CustomAttribute()
                                : this(new LoroMap()) { }

                            public CustomAttribute(LoroMap values)
                            {
                                // Set before the properties are created, as both are handed
                                // LoroMap, which reads this field.
                                _map = values;

                                // IntRange is stored through the IntRangeExtension Deserialize and
                                // Serialize pair; the two must round-trip for a range that has
                                // been set to read back unchanged.
                                Range_ = new AtomicObservableProperty<IntRange>(
                                    "range__1",
                                    LoroMap,
                                    IntRangeExtension.Deserialize,
                                    IntRangeExtension.Serialize
                                );
                                // Gets AttributeFactory so the union value can be turned into the
                                // matching IAttribute variant.
                                Attribute_ = new UnionObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute>(
                                    "Attribute__union",
                                    LoroMap,
                                    new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.AttributeFactory()
                                );
                            }
                            #endregion

                            #region Implementation - INotifyChange One
                            private LoroMap _map;
                            public LoroMap LoroMap => _map;
                            #endregion

                            /// <summary>
                            /// Field first, then each property, so LoroMap and the children agree
                            /// on the current map.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;

                                Range_.UpdateMap(_map);
                                Attribute_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// Mirrors UpdateMap but calls each child's
                            /// UpdateMapOnInternalMapUpdate.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;

                                Range_.UpdateMapOnInternalMapUpdate(_map);
                                Attribute_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            #region Implementation - INotifyChange Many
                            /// <summary>
                            /// The range and the attribute are released before the map they read,
                            /// and the linked disposables last.
                            /// </summary>
                            public void Dispose()
                            {
                                Range_.Dispose();
                                Attribute_.Dispose();

                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Each access returns a new Merge over the two streams, so two reads
                            /// give distinct observables, and each subscription subscribes to both
                            /// properties separately.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens =>
                                Observable.Merge(
                                    Range_.WhenChangeHappens,
                                    Attribute_.WhenChangeHappens
                                );

                            /// <summary>
                            /// Passes the same path and diff to both properties without filtering.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                Range_.OnDiff(path, diff);
                                Attribute_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Registrations made after disposal are disposed at once by
                            /// CompositeDisposable.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            #endregion

                            #region Implementation - IProperties
                            /// <summary>
                            /// Interface views over the readonly backing fields; callers use them
                            /// but cannot replace them.
                            /// </summary>
                            public IObservableProperty<IntRange> Range => Range_;
                            public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute> Attribute => Attribute_;
                            #endregion

                            #region Properties
                            private readonly AtomicObservableProperty<IntRange> Range_;
                            private readonly UnionObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute> Attribute_;
                            #endregion
                        }
                    }
                }
            }
        }
    }
}
