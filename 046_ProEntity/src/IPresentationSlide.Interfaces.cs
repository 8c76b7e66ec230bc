using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IPresentationSlide : IEntity
{
    IComplexObservableProperty<ISlide> BaseSlide { get; }
    IComplexObservableProperty<Types.INotes> Notes { get; }
    IComplexCollection<IAlignmentGuide> TemplateGuidelines { get; }
    IObservableProperty<Url> ChordChart { get; }
    IComplexObservableProperty<ITransition> Transition { get; }

    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPresentationSlide.cs
        internal sealed class Notes : INotes, IInternalEntity
        {
            private LoroMap _map;
            private readonly CompositeDisposable _linkedDisposables;
            private readonly OptionalBytesObservableProperty RtfData_;
            private readonly OptionalComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes> Attributes_;

            public LoroMap LoroMap => _map;

            /// <summary>
            /// Repoints the entity and each property at a replacement map; every property must be
            /// rebound here or it keeps reading the old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                RtfData_.UpdateMap(_map);
                Attributes_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but it goes through each property's internal-update
            /// path, for when the map is swapped by a change from inside the document.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                RtfData_.UpdateMapOnInternalMapUpdate(_map);
                Attributes_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Notes() : this(new LoroMap())
            {
            }

            public Notes(LoroMap values)
            {
                _map = values;
                // The key strings, suffix included, are the stored field names, so renaming one
                // leaves data already saved under the old key unread.
                RtfData_ = new OptionalBytesObservableProperty("rtf_data__1", LoroMap);
                Attributes_ =
                    new OptionalComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes>("attributes__2",
                        LoroMap, new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                // A single stream that fires whenever either property reports a change;
                // subscribers learn that something changed, not which field.
                WhenChangeHappens = Observable.Merge(
                    RtfData_.WhenChangeHappens,
                    Attributes_.WhenChangeHappens
                );
            }

            /// <summary>
            /// Properties are disposed before the map they read from, and linked disposables last,
            /// so anything registered with this entity lives as long as the entity does.
            /// </summary>
            public void Dispose()
            {
                RtfData_.Dispose();
                Attributes_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every diff is offered to each property, and each is left to decide from the path
            /// whether the change concerns it.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                RtfData_.OnDiff(path, diff);
                Attributes_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<byte[]> RtfData => RtfData_;
            public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes> Attributes => Attributes_;
        }
#endif

        public interface INotes : IEntity
        {
            IObservableProperty<byte[]> RtfData { get; }
            IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes> Attributes { get; }
        }
    }
}
