/*
 * Declares a background-effect entity that exposes a nested effect-type property, plus a blur
 * variant backed by a Loro map. The blur keeps two double properties, saturation and blur amount,
 * each bound to its own key in the same map. UpdateMap or UpdateMapOnInternalMapUpdate swaps the
 * map and rebinds both properties. Their change streams are merged into one.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Loro;


namespace Pro.Entity;
using static Status;

public partial interface IGraphics
{
    public partial class Types
    {
        public interface IBackgroundEffect : IEntity
        {
            IComplexObservableProperty<Types.IEffectType> EffectType { get; }

            public partial class Types
            {
                internal sealed partial class BackgroundEffectBlur :
                    IBackgroundEffectBlur
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Points the object and both properties at a new map. All of them must be
                    /// rebound together, or a property would stay bound to the old map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Saturation_.UpdateMap(_map);
                        BlurAmount_.UpdateMap(_map);
                    }

                    /// <summary>
                    /// Does the same rebinding, but through each property's internal-update entry
                    /// point.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Saturation_.UpdateMapOnInternalMapUpdate(_map);
                        BlurAmount_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    private DoubleObservableProperty Saturation_;
                    private DoubleObservableProperty BlurAmount_;

                    public BackgroundEffectBlur() : this(new LoroMap())
                    {
                    }

                    public BackgroundEffectBlur(LoroMap values)
                    {
                        _map = values;
                        // The properties are created after _map is set, because LoroMap returns
                        // _map. Each key string names the property's slot in the stored map.
                        Saturation_ = new(key: "saturation__1", map: LoroMap);
                        BlurAmount_ = new(key: "blur_amount__2", map: LoroMap);

                        _linkedDisposables = new();

                        // Each change event from either property is forwarded unchanged, so
                        // subscribers see one notification per property event.
                        WhenChangeHappens = global::System.Reactive.Linq.Observable.Merge(
                            Saturation_.WhenChangeHappens,
                            BlurAmount_.WhenChangeHappens);
                    }

                    /// <summary>
                    /// Disposes the properties first, then the map they were bound to, and last any
                    /// disposables registered with this object.
                    /// </summary>
                    public void Dispose()
                    {
                        Saturation_.Dispose();
                        BlurAmount_.Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }
                }
            }
        }
    }
}
