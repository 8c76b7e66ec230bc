/*
 * Binds a screen entity to a Loro map holding a name, a screen type enum, a Guid and a size, each
 * bound to its own key. Every map replacement, diff and disposal is passed to all four properties
 * in the same fixed order, and their change streams are merged into one signal. The size differs
 * from the others in that its value is read and written through conversion functions supplied at
 * construction.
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
    /// implements the <see cref="ICloudProPresenterScreen"/> interface
    /// </summary>
    internal sealed partial class CloudProPresenterScreen : ICloudProPresenterScreen
    {
        /// <summary>
        /// The map all four properties share; the update methods replace it and pass it on to each
        /// of them.
        /// </summary>
        private LoroMap _map;
        private CompositeDisposable _linkedDisposables;
        private StringObservableProperty Name_;
        private EnumObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType_;
        private GuidObservableProperty Uuid_;
        /// <summary>
        /// Holds a composite Size value that is converted with the functions given in the
        /// constructor.
        /// </summary>
        private AtomicObservableProperty<IGraphics.Types.Size> Size_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // Assigned first so LoroMap matches what each property is rebound to.
            _map = value;
            Name_.UpdateMap(_map);
            ScreenType_.UpdateMap(_map);
            Uuid_.UpdateMap(_map);
            Size_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Name_.UpdateMapOnInternalMapUpdate(_map);
            ScreenType_.UpdateMapOnInternalMapUpdate(_map);
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            Size_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IObservableProperty<string> Name => Name_;

        public IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType => ScreenType_;

        public IObservableProperty<Guid> Uuid => Uuid_;

        public IObservableProperty<IGraphics.Types.Size> Size => Size_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // Properties are released in declaration order, then the map, then any registered
            // linked disposables.
            Name_.Dispose();
            ScreenType_.Dispose();
            Uuid_.Dispose();
            Size_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // No routing by key here: all four properties receive every path and diff.
            Name_.OnDiff(path, diff);
            ScreenType_.OnDiff(path, diff);
            Uuid_.OnDiff(path, diff);
            Size_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// Chains to the map constructor with a new, empty LoroMap.
        /// </summary>
        public CloudProPresenterScreen() : this(new())
        {
        }

        public CloudProPresenterScreen(LoroMap values)
        {
            _map = values;
            // Each string is the key its property is bound to in the map.
            Name_ = new("name__1", LoroMap);
            ScreenType_ = new("screen_type__2", LoroMap);
            Uuid_ = new("uuid__6", LoroMap);
            // Deserialize and Serialize from SizeExtension convert between the stored form and a
            // Size value.
            Size_ = new("size__7", LoroMap, IGraphics.Types.SizeExtension.Deserialize, IGraphics.Types.SizeExtension.Serialize);
            _linkedDisposables = [];
            // Emits when any of the four properties reports a change.
            WhenChangeHappens = Observable.Merge(Name_.WhenChangeHappens, ScreenType_.WhenChangeHappens, Uuid_.WhenChangeHappens, Size_.WhenChangeHappens);
        }


    }
}
