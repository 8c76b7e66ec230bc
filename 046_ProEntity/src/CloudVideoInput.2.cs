/*
 * Binds a video input entity to a Loro map holding a Guid, an optional description string and an
 * optional Url for a thumbnail path. Map replacements, diffs and disposal are passed to the three
 * properties in a fixed order. Their change streams are merged into one signal.
 */
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity
{
    /// <summary>
    /// implements the <see cref="ICloudVideoInput"/> interface
    /// </summary>
    internal sealed class CloudVideoInput : ICloudVideoInput
    {
        /// <summary>
        /// The container all three properties are bound to; kept in step with them by the two
        /// update methods.
        /// </summary>
        private LoroMap _map;
        private CompositeDisposable _linkedDisposables;
        private GuidObservableProperty Uuid_;
        /// <summary>
        /// Optional variant, even though the interface exposes it as a plain string property.
        /// </summary>
        private OptionalStringObservableProperty UserDescription_;
        /// <summary>
        /// Optional Url whose stored value is converted by the functions passed in the constructor.
        /// </summary>
        private OptionalAtomicObservableProperty<Url> ThumbnailPath_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // Set before forwarding, so LoroMap and the three properties share one map.
            _map = value;
            Uuid_.UpdateMap(_map);
            UserDescription_.UpdateMap(_map);
            ThumbnailPath_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            UserDescription_.UpdateMapOnInternalMapUpdate(_map);
            ThumbnailPath_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IObservableProperty<Guid> Uuid => Uuid_;

        public IObservableProperty<string> UserDescription => UserDescription_;

        public IObservableProperty<Url> ThumbnailPath => ThumbnailPath_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // The properties go first, then the map they are bound to, then the linked
            // disposables.
            Uuid_.Dispose();
            UserDescription_.Dispose();
            ThumbnailPath_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // Each property sees the same path and diff, unfiltered.
            Uuid_.OnDiff(path, diff);
            UserDescription_.OnDiff(path, diff);
            ThumbnailPath_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// A fresh, empty LoroMap backs the entity when none is given.
        /// </summary>
        public CloudVideoInput() : this(new())
        {
        }

        public CloudVideoInput(LoroMap values)
        {
            _map = values;
            Uuid_ = new("uuid__1", LoroMap);
            UserDescription_ = new("user_description__2", LoroMap);
            // UrlExtension's Deserialize and Serialize convert between the stored form and a Url.
            ThumbnailPath_ = new("thumbnail_path__3", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
            _linkedDisposables = [];
            // Emits whenever the id, the description or the thumbnail path reports a change.
            WhenChangeHappens = Observable.Merge(Uuid_.WhenChangeHappens, UserDescription_.WhenChangeHappens, ThumbnailPath_.WhenChangeHappens);
        }


    }
}
