/*
 * Binds an audio input entity to a Loro map holding a Guid and a description string, each stored
 * under its own key. Map replacements, diffs and disposal are handed to both properties in the
 * same order. The properties' change streams are merged into the entity's single change signal.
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
    /// implements the <see cref="ICloudAudioInput"/> interface
    /// </summary>
    internal sealed partial class CloudAudioInput : ICloudAudioInput
    {
        /// <summary>
        /// The container both properties are bound to; it is replaced only through the two update
        /// methods, which keep the properties on the same map.
        /// </summary>
        private LoroMap _map;
        private CompositeDisposable _linkedDisposables;
        private GuidObservableProperty Uuid_;
        private StringObservableProperty UserDescription_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // Stored before forwarding so LoroMap and both properties refer to one map.
            _map = value;
            Uuid_.UpdateMap(_map);
            UserDescription_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            UserDescription_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IObservableProperty<Guid> Uuid => Uuid_;

        public IObservableProperty<string> UserDescription => UserDescription_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // Both properties are disposed before the map they read from, then the linked
            // disposables.
            Uuid_.Dispose();
            UserDescription_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // Each property receives the same unchanged path and diff.
            Uuid_.OnDiff(path, diff);
            UserDescription_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// Starts from a new, empty LoroMap.
        /// </summary>
        public CloudAudioInput() : this(new())
        {
        }

        public CloudAudioInput(LoroMap values)
        {
            _map = values;
            // Each string is the map key that property is bound to.
            Uuid_ = new("uuid__1", LoroMap);
            UserDescription_ = new("user_description__2", LoroMap);
            _linkedDisposables = [];
            // Fires when either the id or the description reports a change.
            WhenChangeHappens = Observable.Merge(Uuid_.WhenChangeHappens, UserDescription_.WhenChangeHappens);
        }


    }
}
