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
    /// implements the <see cref="IClock"/> interface
    /// </summary>
    internal sealed partial class Clock : IClock
    {
        /// <summary>
        /// The clock has no properties, so this map is only kept and disposed.
        /// </summary>
        private LoroMap _map;
        private CompositeDisposable _linkedDisposables;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // Nothing else is bound to the map, so replacing it needs no rebinding.
            _map = value;
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        public Clock() : this(new())
        {
        }

        public Clock(LoroMap values)
        {
            _map = values;
            _linkedDisposables = [];
            // Merging an empty set gives a stream that never reports a change.
            WhenChangeHappens = Observable.Merge(Array.Empty<IObservable<Unit>>());
        }


    }
}
