using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationDeviceOption : IEntity, IDisposable
{
    IComplexObservableProperty<Types.IOptionType> OptionType { get; }

    public partial class Types
    {
        /// <summary>
        /// Settings of the OES Pro mode option, stored as a plain map with its single flag under
        /// "enable__1".
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICommunicationDeviceOption.cs
        internal sealed class OesProMode : ICommunicationDeviceOption.Types.IOesProMode, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private BoolObservableProperty Enable_;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Enable_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Enable_.UpdateMapOnInternalMapUpdate(_map);
            }

            /// <summary>
            /// An empty map is valid here; the flag reads its default until it is set.
            /// </summary>
            public OesProMode() : this(new LoroMap())
            {
            }

            public OesProMode(LoroMap values)
            {
                _map = values;
                Enable_ = new BoolObservableProperty("enable__1", LoroMap);

                _linkedDisposables = new();

                // Changes to the flag are surfaced through one merged stream, so any further
                // fields must be added to this merge to be reported.
                WhenChangeHappens = Observable.Merge
                (
                    Enable_.WhenChangeHappens
                );
            }

            /// <summary>
            /// The flag is disposed before the map it reads, then any disposables linked to this
            /// entity.
            /// </summary>
            public void Dispose()
            {
                Enable_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Enable_.OnDiff(path, diff);
            }

            /// <summary>
            /// Linked disposables live as long as this entity and are released in Dispose.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<bool> Enable => Enable_;
        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICommunicationDeviceOption.cs
        internal class OptionTypeFactory : IUnionValueFactory<Types.IOptionType>
        {
            public Types.IOptionType CreateInstance(LoroMap map)
            {
                // Only one option kind exists; any other tag yields null, so callers must allow
                // for a missing option type.
                if(map.Get("__tag").ToStringValue() == "oes_pro_mode__1")
                {
                    return new Types.IOptionType.OesProMode(map);
                }
                return default;
            }

            public string SelectionKey => "__tag";

            /// <summary>
            /// Writes the OES Pro tag into the caller's map, making it the default option kind.
            /// </summary>
            public Types.IOptionType CreateDefault(LoroMap map)
            {
                map.Insert("__tag", "oes_pro_mode__1".ToLoroValueLike());
                return new Types.IOptionType.OesProMode(map);
            }
        }
#endif

        /// <summary>
        /// オプションの種類
        /// </summary>
        public partial interface IOptionType : IEntity, IDisposable
        {
            /// <summary>
            /// OES Pro モード
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICommunicationDeviceOption.cs
            internal class OesProMode : ICommunicationDeviceOption.Types.IOptionType.IOesProMode, ICommunicationDeviceOption.Types.IOptionType, IObservableProperty<ICommunicationDeviceOption.Types.IOesProMode>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationDeviceOption.Types.IOesProMode> _OesProMode_;

                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _OesProMode_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _OesProMode_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    // The tag is written at creation so the factory maps this back to OesProMode.
                    map.Insert("__tag", "oes_pro_mode__1".ToLoroValueLike());
                    return map;
                }

                public OesProMode() : this(InitializeMap())
                {
                }

                public OesProMode(LoroMap values)
                {
                    _map = values;
                    // The property key equals the tag value, so the option's settings sit under
                    // that key inside the same map.
                    _OesProMode_ = new ComplexObservableProperty<ICommunicationDeviceOption.Types.IOesProMode>("oes_pro_mode__1", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _OesProMode_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _OesProMode_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    // Disposables are attached to the current settings object, whose Dispose
                    // releases them.
                    _OesProMode_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _OesProMode_.WhenChangeHappens;

                public IObservable<ICommunicationDeviceOption.Types.IOesProMode> WhenValueChanges => _OesProMode_.WhenValueChanges;

                public ICommunicationDeviceOption.Types.IOesProMode Value => _OesProMode_.Value;

                public void Set(ICommunicationDeviceOption.Types.IOesProMode value)
                {
                    _OesProMode_.Set(value);
                }
            }
#endif
        }

        public interface IOesProMode : IEntity, IDisposable
        {
            /// <summary>
            /// 有効化
            /// </summary>
            IObservableProperty<bool> Enable { get; }
        }
    }
}
