/*
 * Declares the paragraph-attribute contract together with two nested map-backed entities, tab
 * stops and text lists. Each entity stores its map, builds one typed observable property per field
 * against a fixed key in that map, and merges all their change streams into a single
 * WhenChangeHappens when constructed. Map swaps, diffs and disposal fan out to every property in
 * field order; Dispose then also releases the map and the entity's linked-disposable bag. Unlike
 * the attribute wrappers, both entities start from an untagged empty map when built without
 * arguments.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using V = Pro.Loro.LoroValue;

namespace Pro.Entity;
public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IText
        {
            public partial class Types
            {
                public partial interface IAttributes
                {
                    public partial class Types
                    {
                        public partial interface IParagraph
                        {
                            /// <summary>
                            /// Scalar paragraph settings are exposed as individual observable
                            /// properties, while tab stops and text lists are collections of child
                            /// entities. The text list is offered both as the single complex
                            /// property TextList and as the collection TextLists.
                            /// </summary>
                            IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment { get; }
                            IObservableProperty<double> FirstLineHeadIndent { get; }
                            IObservableProperty<double> HeadIndent { get; }
                            IObservableProperty<double> TailIndent { get; }
                            IObservableProperty<double> LineHeightMultiple { get; }
                            IObservableProperty<double> MaximumLineHeight { get; }
                            IObservableProperty<double> MinimumLineHeight { get; }
                            IObservableProperty<double> LineSpacing { get; }
                            IObservableProperty<double> ParagraphSpacing { get; }
                            IObservableProperty<double> ParagraphSpacingBefore { get; }
                            /// <summary>
                            /// A collection of TabStop-shaped entities rather than a single value,
                            /// so each stop carries its own observable fields.
                            /// </summary>
                            IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops { get; }
                            IObservableProperty<double> DefaultTabInterval { get; }
                            IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextList { get; }
                            IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists { get; }

                            public partial class Types
                            {
                                /// <summary>
                                /// Two fields share one map: the location as a double under
                                /// "location__1", and the alignment as an enum under
                                /// "alignment__2".
                                /// </summary>
                                internal sealed class TabStop : IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop
                                {
                                    private global::Pro.Loro.LoroMap _map;
                                    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Entity.Properties.DoubleObservableProperty Location_;
                                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment_;
                                    public global::Pro.Loro.LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// Replaces the map and re-points both existing properties in
                                    /// declaration order. WhenChangeHappens is not rebuilt; it
                                    /// stays attached because it was merged from these same
                                    /// property objects, which are re-pointed rather than replaced.
                                    /// </summary>
                                    public void UpdateMap(Pro.Loro.LoroMap value) {
                                        _map = value;
                                        Location_.UpdateMap(_map);
                                        Alignment_.UpdateMap(_map);
                                    }
                                    /// <summary>
                                    /// Same fan-out as UpdateMap, but through each property's
                                    /// internal-update method.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                        _map = value;
                                        Location_.UpdateMapOnInternalMapUpdate(_map);
                                        Alignment_.UpdateMapOnInternalMapUpdate(_map);
                                    }

                                    /// <summary>
                                    /// Starts from an empty map with no "__tag" entry, unlike the
                                    /// attribute wrappers.
                                    /// </summary>
                                    public TabStop() : this(new Pro.Loro.LoroMap()) { }

                                    /// <summary>
                                    /// The map is assigned first because both properties receive it
                                    /// through LoroMap, which returns _map.
                                    /// </summary>
                                    public TabStop(Pro.Loro.LoroMap values) {
                                        _map = values;
                                        Location_ = new global::Pro.Entity.Properties.DoubleObservableProperty("location__1", LoroMap);
                                        Alignment_ = new Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("alignment__2", LoroMap);
									 	_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                        // Merged once here from the two properties' streams, so a
                                        // subscriber sees one Unit for each change reported by
                                        // either property. Under Rx Merge rules, the combined
                                        // stream completes only after both sources complete. A new
                                        // field must have its stream added here, or its changes
                                        // will not reach entity-level subscribers.
                                        WhenChangeHappens = Observable.Merge(Location_.WhenChangeHappens, Alignment_.WhenChangeHappens);

                                    }

                                    /// <summary>
                                    /// Disposes both properties, then the owned map, then every
                                    /// linked disposable, matching the order used by the attribute
                                    /// wrappers.
                                    /// </summary>
                                    public void Dispose() {
                                        Location_.Dispose();
                                        Alignment_.Dispose();
                                        LoroMap.Dispose();
                                        _linkedDisposables.Dispose();
                                    }

									/// <summary>
									/// Both properties receive the same path and diff in turn; any
									/// filtering by key happens inside each property.
									/// </summary>
									public void OnDiff(global::System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                                        Location_.OnDiff(path, diff);
                                        Alignment_.OnDiff(path, diff);
                                    }

                                    /// <summary>
                                    /// Added to this entity's own bag and released together in
                                    /// Dispose.
                                    /// </summary>
                                    public void RegisterLinkedDisposable(global::System.IDisposable disposable) {
                                          _linkedDisposables.Add(disposable);
                                    }
                                    /// <summary>
                                    /// A get-only auto-property, so it can be assigned only in the
                                    /// constructor and always refers to the merged stream built
                                    /// there.
                                    /// </summary>
                                    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens { get; }

                                    public Pro.Entity.Properties.IObservableProperty<double> Location => Location_;
                                    public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment => Alignment_;
                                }

                                /// <summary>
                                /// Five fields share one map: an enabled flag, a number type,
                                /// prefix and postfix strings, and an integer starting number,
                                /// under keys suffixed "__1" to "__5".
                                /// </summary>
                                internal sealed class TextList : IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList
                                {
                                    private global::Pro.Loro.LoroMap _map;
                                    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Entity.Properties.BoolObservableProperty IsEnabled_;
                                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType> NumberType_;
                                    private global::Pro.Entity.Properties.StringObservableProperty Prefix_;
                                    private global::Pro.Entity.Properties.StringObservableProperty Postfix_;
                                    private global::Pro.Entity.Properties.IntObservableProperty StartingNumber_;
                                    public global::Pro.Loro.LoroMap LoroMap => _map;
                                    /// <summary>
                                    /// Re-points all five properties at the new map in declaration
                                    /// order without recreating them, so the merged
                                    /// WhenChangeHappens keeps working.
                                    /// </summary>
                                    public void UpdateMap(Pro.Loro.LoroMap value) {
                                        _map = value;
                                        IsEnabled_.UpdateMap(_map);
                                        NumberType_.UpdateMap(_map);
                                        Prefix_.UpdateMap(_map);
                                        Postfix_.UpdateMap(_map);
                                        StartingNumber_.UpdateMap(_map);
                                    }
                                    /// <summary>
                                    /// The internal-update counterpart of UpdateMap, reaching each
                                    /// of the five properties.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                        _map = value;
                                        IsEnabled_.UpdateMapOnInternalMapUpdate(_map);
                                        NumberType_.UpdateMapOnInternalMapUpdate(_map);
                                        Prefix_.UpdateMapOnInternalMapUpdate(_map);
                                        Postfix_.UpdateMapOnInternalMapUpdate(_map);
                                        StartingNumber_.UpdateMapOnInternalMapUpdate(_map);
                                    }

                                    /// <summary>
                                    /// Starts from an empty, untagged map.
                                    /// </summary>
                                    public TextList() : this(new Pro.Loro.LoroMap()) { }

                                    /// <summary>
                                    /// The map is assigned before any property is built, since
                                    /// every property reads it back through LoroMap.
                                    /// </summary>
                                    public TextList(Pro.Loro.LoroMap values) {
                                        _map = values;
                                        IsEnabled_ = new global::Pro.Entity.Properties.BoolObservableProperty("is_enabled__1", LoroMap);
                                        NumberType_ = new Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType>("number_type__2", LoroMap);
                                        Prefix_ = new global::Pro.Entity.Properties.StringObservableProperty("prefix__3", LoroMap);
                                        Postfix_ = new global::Pro.Entity.Properties.StringObservableProperty("postfix__4", LoroMap);
                                        StartingNumber_ = new global::Pro.Entity.Properties.IntObservableProperty("starting_number__5", LoroMap);
									 	_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                        // A single stream that emits whenever any of the five
                                        // properties reports a change; it is built once and is not
                                        // rebuilt when the map changes.
                                        WhenChangeHappens = Observable.Merge(IsEnabled_.WhenChangeHappens, NumberType_.WhenChangeHappens, Prefix_.WhenChangeHappens, Postfix_.WhenChangeHappens, StartingNumber_.WhenChangeHappens);

                                    }

                                    /// <summary>
                                    /// Disposes the five properties first, then the map they read
                                    /// from, then the linked disposables.
                                    /// </summary>
                                    public void Dispose() {
                                        IsEnabled_.Dispose();
                                        NumberType_.Dispose();
                                        Prefix_.Dispose();
                                        Postfix_.Dispose();
                                        StartingNumber_.Dispose();
                                        LoroMap.Dispose();
                                        _linkedDisposables.Dispose();
                                    }

									/// <summary>
									/// Fans the same diff out to all five properties in declaration
									/// order.
									/// </summary>
									public void OnDiff(global::System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                                        IsEnabled_.OnDiff(path, diff);
                                        NumberType_.OnDiff(path, diff);
                                        Prefix_.OnDiff(path, diff);
                                        Postfix_.OnDiff(path, diff);
                                        StartingNumber_.OnDiff(path, diff);
                                    }

                                    /// <summary>
                                    /// Registrations live until this text list is disposed.
                                    /// </summary>
                                    public void RegisterLinkedDisposable(global::System.IDisposable disposable) {
                                          _linkedDisposables.Add(disposable);
                                    }
                                    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens { get; }

                                    public Pro.Entity.Properties.IObservableProperty<bool> IsEnabled => IsEnabled_;
                                    public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType> NumberType => NumberType_;
                                    public Pro.Entity.Properties.IObservableProperty<string> Prefix => Prefix_;
                                    public Pro.Entity.Properties.IObservableProperty<string> Postfix => Postfix_;
                                    public Pro.Entity.Properties.IObservableProperty<int> StartingNumber => StartingNumber_;
                                }

                                public partial interface ITextList
                                {
                                    /// <summary>
                                    /// These members correspond one to one with the getters on
                                    /// TextList above, which expose its concrete properties through
                                    /// this interface.
                                    /// </summary>
                                    IObservableProperty<bool> IsEnabled { get; }
                                    IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType> NumberType { get; }
                                    IObservableProperty<string> Prefix { get; }
                                    IObservableProperty<string> Postfix { get; }
                                    IObservableProperty<int> StartingNumber { get; }
                                    
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
