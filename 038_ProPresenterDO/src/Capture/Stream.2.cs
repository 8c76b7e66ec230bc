/*
 * Holds one capture stream: its output screen, an encoder, an ordered list of destinations and a
 * stereo audio map from buses to output channels. The destination list also gives the stream's
 * type, which is read from the first destination. Setting a new type clears the list, adds one
 * factory-made destination and resets the encoder defaults. Edits to the screen, the encoder, a
 * destination or the audio map are forwarded through DataModified. Serialize and Deserialize
 * convert to and from the protobuf Stream message, and Clone round-trips through them before
 * giving the copy a fresh ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Extensions;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;

namespace ProPresenter.DO.Capture
{
    public class Stream : ImmutableObservableCollection<IDestination>, IStream
    {
        private const Int32 DefaultOutputChannelCount = 2; // stereo destinations by default
        private readonly ChannelSet<Bus> _buses;
        private readonly IDestinationFactory _destinationFactory;

        private Guid _screenID = Guid.Empty;

        /// <summary>
        /// Classifies a merged destination by the runtime type of its value; any value that is not
        /// Disk, Resi or RTMP falls back to Disk.
        /// </summary>
        private static DestinationType ToDestinationType(IMergedCaptureDestination destination)
        {
            if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IDisk) return DestinationType.Disk;
            if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IResi) return DestinationType.Resi;
            if (destination.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IRtmp) return DestinationType.RTMP;
            return DestinationType.Disk;
        }

        /// <summary>
        /// A new stream starts with a random ID; the private setter lets Deserialize and Clone
        /// replace it.
        /// </summary>
        public Guid ID { get; private set; } = Guid.NewGuid();
        /// <summary>
        /// OnDataModified is passed to SetValue so that screen changes are reported through
        /// DataModified.
        /// </summary>
        public Guid ScreenID { get => _screenID; set => SetValue(nameof(ScreenID), ref _screenID, value, OnDataModified); }

        private String _screenName = String.Empty;
        public String ScreenName { get => _screenName; set => SetValue(nameof(ScreenName), ref _screenName, value, OnDataModified); }

        public StreamEncoder Encoder { get; } = new StreamEncoder();

        public DestinationType DestinationType
        {
            // Only the first destination decides the type; an empty list reports Resi, which
            // matches the fallback used by the constructor and by Deserialize.
            get => Collection.Count > 0 ? Collection[0].Type : DestinationType.Resi;
            set
            {
                // Setting the current type again returns early, so the existing destinations and
                // encoder settings are kept.
                if (DestinationType == value) return;
                // The old destinations are removed before a destination of the new type is added,
                // so the two types are not mixed.
                Clear();
                SetDestination(value);
                // DestinationChanged fires only after the list and the encoder defaults are
                // updated, so handlers see the new state.
                DestinationChanged?.Invoke(value);
            }
        }

        public ChannelSet<StreamAudioChannel> OutputChannelSet { get; } = [];
        public AudioMap<Bus, StreamAudioChannel> AudioOutputMap { get; }

        public Stream(ChannelSet<Bus> buses, IDestinationFactory destinationFactory)
        {
            _buses = buses;
            _destinationFactory = destinationFactory;

            // Every new stream starts with one Resi destination, so DestinationType has a real
            // destination behind it from the start.
            SetDestination(DestinationType.Resi);

            Encoder.DataModified += OnDataModified;

            // The output set is sized to two channels before the audio map is created over it and
            // the buses.
            OutputChannelSet.Resize(DefaultOutputChannelCount);
            AudioOutputMap = new AudioMap<Bus, StreamAudioChannel>(buses, OutputChannelSet);
            AudioOutputMap.MapInvalidated += OnDataModified;
        }

        /// <summary>
        /// Any change to the destination list can change the first destination, so a property
        /// change for DestinationType is raised.
        /// </summary>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(DestinationType));
        }

        public event Action DataModified;
        private void OnDataModified() => DataModified?.Invoke();

        public event Action<DestinationType> DestinationChanged;

        public void Clear()
        {
            // Each destination goes through RemoveDestination, so its DataModified handler is
            // detached as well.
            Collection.ForEach(RemoveDestination);
        }

        public void AddDestination(IDestination destination)
        {
            // Subscribing here makes the destination's own edits surface as this stream's
            // DataModified, and RemoveDestination undoes it.
            destination.DataModified += OnDataModified;
            Collection.Add(destination);
            OnDataModified();
        }

        public void RemoveDestination(IDestination destination)
        {
            destination.DataModified -= OnDataModified;
            Collection.Remove(destination);
            OnDataModified();
        }

        private void SetDestination(DestinationType type)
        {
            var destination = _destinationFactory.Create(type);
            AddDestination(destination);
            // The encoder gets defaults for the new destination type, so a type change can
            // overwrite the encoder settings.
            Encoder.SetDestinationDefaults(type);

            // Note: OutputChannelSet is initialized to DefaultOutputChannelCount in the constructor
            // so we don't need to do anything here regarding channel count.
        }

        public Pro.SerializationInterop.RVProtoData.Recording.Types.Stream Serialize()
        {
            return new Pro.SerializationInterop.RVProtoData.Recording.Types.Stream()
            {
                // OutputChannelSet gets serialized in AudioOutputMap
                Id = ID.ToUUID(),
                OutputScreen = new Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.OutputScreenSource()
                {
                    ScreenId = ScreenID.ToUUID(),
                    ScreenName = ScreenName ?? String.Empty
                },
                Encoder = Encoder.Serialize(),
                Destinations = { Collection.Select(c => c.Serialize()) },
                AudioMap = { AudioOutputMap.Serialize(false) },
                IsAudioCustomMapped = AudioOutputMap.IsCustomMap,
            };
        }

        public void Deserialize(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream protoStream)
        {
            if (protoStream is null) return;

            // A missing ID gets a fresh Guid and a missing screen gets Guid.Empty, so a partial
            // message still loads.
            ID = protoStream.Id?.ToGuid() ?? Guid.NewGuid();
            ScreenID = protoStream.OutputScreen?.ScreenId?.ToGuid() ?? Guid.Empty;
            ScreenName = protoStream.OutputScreen?.ScreenName ?? String.Empty;
            Encoder.Deserialize(protoStream.Encoder);

            Clear();

            foreach (var destinationData in protoStream.Destinations)
            {
                // The factory is given the message's destination case; a case it returns null for
                // is skipped.
                var destination = _destinationFactory.Create(destinationData.DestinationCase);
                if (destination is null) continue;
                destination.Deserialize(destinationData);
                AddDestination(destination);
            }

            // If no destination could be created, a default Resi one is added, so the stream keeps
            // at least one destination.
            if (this.Empty()) SetDestination(DestinationType.Resi);

            // MapInvalidated is unhooked while the map loads, so the load itself does not raise
            // DataModified; the handler is attached again afterwards.
            AudioOutputMap.MapInvalidated -= OnDataModified;
            AudioOutputMap.Deserialize(protoStream.AudioMap, protoStream.IsAudioCustomMapped);
            AudioOutputMap.MapInvalidated += OnDataModified;
        }

        public IStream Clone()
        {
            // The clone shares the buses and the destination factory, and all other state is
            // copied by a serialize and deserialize round trip; the new ID keeps the copy apart
            // from its source.
            var clonedStream = new Stream(_buses, _destinationFactory);
            var protoStream = Serialize();
            clonedStream.Deserialize(protoStream);
            clonedStream.ID = Guid.NewGuid();
            return clonedStream;
        }
    }
}
