/*
 * Implements a text entity with ten members, each stored under its own key in one shared Loro map.
 * The members are nested attributes, shadow, margins and chord data, raw RTF bytes, three enums, a
 * delimiter string, and a string-keyed collection of alternate texts. Nested members and the
 * collection each get an EntityFactory. Rebinding, diff dispatch, change merging and disposal all
 * walk the same ten members, so a new member must be added to each of those lists.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;
using static Status;

public partial interface IGraphics
{
    public partial class Types
    {
        internal sealed class Text :
            IText
        {
            /// <summary>
            /// This map is passed to every member. It is replaced only through the two update
            /// methods.
            /// </summary>
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;

            public LoroMap LoroMap => _map;

            /// <summary>
            /// Attributes and ChordPro use the optional complex property type, while Shadow and
            /// Margins use the plain one. All four are exposed through the same complex interface.
            /// </summary>
            private OptionalComplexObservableProperty<IText.Types.IAttributes> Attributes_;
            private ComplexObservableProperty<IGraphics.Types.IShadow> Shadow_;
            private OptionalBytesObservableProperty RtfData_;
            private EnumObservableProperty<IText.Types.VerticalAlignment> VerticalAlignment_;
            private EnumObservableProperty<IText.Types.ScaleBehavior> ScaleBehavior_;
            private ComplexObservableProperty<IGraphics.Types.IEdgeInsets> Margins_;
            private EnumObservableProperty<IText.Types.Transform> Transform_;
            private StringObservableProperty TransformDelimiter_;
            private OptionalComplexObservableProperty<IText.Types.IChordPro> ChordPro_;
            /// <summary>
            /// Alternate texts are keyed by string and stored in the map under
            /// "alternate_texts__13".
            /// </summary>
            private KeyedMapCollection<string, IText.Types.IAlternateText> AlternateTexts_;

            /// <summary>
            /// Rebinds all ten members to a replacement map. A member left out would stay bound to
            /// the old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Attributes_.UpdateMap(_map);
                Shadow_.UpdateMap(_map);
                RtfData_.UpdateMap(_map);
                VerticalAlignment_.UpdateMap(_map);
                ScaleBehavior_.UpdateMap(_map);
                Margins_.UpdateMap(_map);
                Transform_.UpdateMap(_map);
                TransformDelimiter_.UpdateMap(_map);
                ChordPro_.UpdateMap(_map);
                AlternateTexts_.UpdateMap(_map);
            }

            /// <summary>
            /// Follows the same walk as UpdateMap, but through each member's internal-update entry
            /// point.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Attributes_.UpdateMapOnInternalMapUpdate(_map);
                Shadow_.UpdateMapOnInternalMapUpdate(_map);
                RtfData_.UpdateMapOnInternalMapUpdate(_map);
                VerticalAlignment_.UpdateMapOnInternalMapUpdate(_map);
                ScaleBehavior_.UpdateMapOnInternalMapUpdate(_map);
                Margins_.UpdateMapOnInternalMapUpdate(_map);
                Transform_.UpdateMapOnInternalMapUpdate(_map);
                TransformDelimiter_.UpdateMapOnInternalMapUpdate(_map);
                ChordPro_.UpdateMapOnInternalMapUpdate(_map);
                AlternateTexts_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Text() : this(new LoroMap())
            {
            }
            
            public Text(LoroMap values)
            {
                _map = values;
                // Each complex member, and the collection below, gets its own new EntityFactory
                // instance.
                Attributes_ = new(key: "attributes__3", map: LoroMap, factory: new EntityFactory());
                Shadow_ = new(key: "shadow__4", map: LoroMap, factory: new EntityFactory());
                RtfData_ = new(key: "rtf_data__5", map: LoroMap);
                VerticalAlignment_ = new(key: "vertical_alignment__6", map: LoroMap);
                ScaleBehavior_ = new(key: "scale_behavior__7", map: LoroMap);
                Margins_ = new(key: "margins__8", map: LoroMap, factory: new EntityFactory());
                // Keys start at __3 and jump from __8 to __10. Values are found by these exact
                // strings, so renumbering them would lose stored data.
                Transform_ = new(key: "transform__10", map: LoroMap);
                TransformDelimiter_ = new(key: "transformDelimiter__11", map: LoroMap);
                ChordPro_ = new(key: "chord_pro__12", map: LoroMap, factory: new EntityFactory());
                // StringCrdtKeySerializer handles the collection's string keys when they are
                // stored in the map.
                AlternateTexts_ = new(map: LoroMap, key: "alternate_texts__13", factory: new EntityFactory(), serializer: new StringCrdtKeySerializer());
                
                _linkedDisposables = new();
                
                // This is one stream for the whole text. Each member's change event passes through
                // unchanged, so a subscriber receives one Unit per member event.
                WhenChangeHappens = global::System.Reactive.Linq.Observable.Merge(Attributes_.WhenChangeHappens, Shadow_.WhenChangeHappens, RtfData_.WhenChangeHappens, VerticalAlignment_.WhenChangeHappens, ScaleBehavior_.WhenChangeHappens, Margins_.WhenChangeHappens, Transform_.WhenChangeHappens, TransformDelimiter_.WhenChangeHappens, ChordPro_.WhenChangeHappens, AlternateTexts_.WhenChangeHappens);
            }

            /// <summary>
            /// Members are disposed before the map they were bound to, and linked disposables last.
            /// </summary>
            public void Dispose()
            {
                Attributes_.Dispose();
                Shadow_.Dispose();
                RtfData_.Dispose();
                VerticalAlignment_.Dispose();
                ScaleBehavior_.Dispose();
                Margins_.Dispose();
                Transform_.Dispose();
                TransformDelimiter_.Dispose();
                ChordPro_.Dispose();
                AlternateTexts_.Dispose();

                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every diff is sent to all ten members whatever its path; any path filtering happens
            /// outside this method.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Attributes_.OnDiff(path, diff);
                Shadow_.OnDiff(path, diff);
                RtfData_.OnDiff(path, diff);
                VerticalAlignment_.OnDiff(path, diff);
                ScaleBehavior_.OnDiff(path, diff);
                Margins_.OnDiff(path, diff);
                Transform_.OnDiff(path, diff);
                TransformDelimiter_.OnDiff(path, diff);
                ChordPro_.OnDiff(path, diff);
                AlternateTexts_.OnDiff(path, diff);
            }

            /// <summary>
            /// Lets callers tie outside subscriptions to this entity so that Dispose releases them.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }
            
            /// <summary>
            /// These getter-only accessors expose the private members through interfaces, so
            /// callers cannot swap out the property objects themselves.
            /// </summary>
            public IComplexObservableProperty<IText.Types.IAttributes> Attributes => Attributes_;
            public IComplexObservableProperty<IGraphics.Types.IShadow> Shadow => Shadow_;
            public IObservableProperty<byte[]> RtfData => RtfData_;
            public IObservableProperty<IText.Types.VerticalAlignment> VerticalAlignment => VerticalAlignment_;
            public IObservableProperty<IText.Types.ScaleBehavior> ScaleBehavior => ScaleBehavior_;
            public IComplexObservableProperty<IGraphics.Types.IEdgeInsets> Margins => Margins_;
            public IObservableProperty<IText.Types.Transform> Transform => Transform_;
            public IObservableProperty<string> TransformDelimiter => TransformDelimiter_;
            public IComplexObservableProperty<IText.Types.IChordPro> ChordPro => ChordPro_;
            public IKeyedCollection<string, IText.Types.IAlternateText> AlternateTexts => AlternateTexts_;
        }
    }

}
