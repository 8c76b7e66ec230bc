/*
 * Keeps an observable collection of available groups and devices in step with the latest zeroconf
 * network snapshot. Update compares the snapshot against _entities, which maps each received proto
 * message to the entity that wraps it, then removes entries that vanished and adds new ones.
 */
using ProLink = Pro.SerializationInterop.RVProtoData.ProLink;
using Google.Protobuf;
using Pro.Common.Collections;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI
{
    public class NetworkEnvironment
        : ImmutableObservableCollection<INetworkEntity>, INetworkEnvironment
    {
        /// <summary>
        /// Keys use protobuf message equality, which compares contents, so a group or device whose
        /// data changed in any field is removed and re-added as a new entity.
        /// </summary>
        private readonly Dictionary<IMessage, INetworkEntity> _entities
            = new Dictionary<IMessage, INetworkEntity>();

        public void Update(ProLink.Types.ZeroConfig.Types.NetworkEnvironment proto)
        {
            var all = proto.AvailableGroups
                .Concat<IMessage>(proto.AvailableDevices);

            // ToArray takes a copy of the keys because Remove edits the dictionary while the keys
            // are being filtered.
            _entities.Keys
                .ToArray()
                .Where(k => !all.Contains(k))
                .ForEach(Remove);

            all.Except(_entities.Keys)
                .ForEach(Add);
        }

        private void Add(IMessage proto)
        {
            INetworkEntity entity = proto switch
            {
                ProLink.Types.GroupDefinition g => new AvailableGroup(g),
                ProLink.Types.MemberStatus m => new AvailableDevice(m),
                _ => throw new NotSupportedException()
            };

            Collection.Add(entity);
            _entities.Add(proto, entity);
        }

        private void Remove(IMessage proto)
        {
            if (_entities.TryGetValue(proto, out var entity))
            {
                Collection.Remove(entity);
                _entities.Remove(proto);
            }
        }
    }
}
