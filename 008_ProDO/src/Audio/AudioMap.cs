/*
 * Keeps a grid of on/off routes from each input channel to each output channel, and keeps it in
 * step with changes to the channel sets, with a stored IStream entity and with a protobuf form.
 * Each mapping change runs StoreCustomMap first and InvalidateMap last. The first records whether
 * the map was custom; the second raises MapInvalidated and, if the custom flag flipped,
 * IsCustomMapChanged. The binder from CreateBinder listens to MapInvalidated to push the grid into
 * the stream, and rebuilds the grid when the stream's map or custom flag changes. Mute and solo
 * state is pooled across all channels and re-raised as this object's own property changes.
 */
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.IDigitalAudio.Types.IDevice.Types;
using IMap = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap;
using IStream = Pro.Entity.IRecording.Types.IStream;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Utility=Pro.Common.Utility;
using System.Reactive.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using System.Collections.Specialized;
using ProtoMap = Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Map;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Extensions;

namespace Pro.DO.Audio
{
    [Disposable]
    public class AudioMap<I, O> : NotifyPropertyChangedBase, IAudioMap<I, O>
        where I : IChannel, new()
        where O : IChannel, new()
    {
        #region Binding

        /// <summary>
        /// Ties a map to a stream. The left side is observed through MapInvalidated; the right side
        /// through changes to its AudioMap collection or its IsAudioCustomMapped value.
        /// inputToOutput picks whether each stored entry is keyed by an input index listing output
        /// indices, or the reverse.
        /// </summary>
        public static ObjectBinder<AudioMap<I, O>, IStream> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudioMap<I, O> left, IStream right, bool inputToOutput)
        {
            ObjectBinder<AudioMap<I, O>, IStream> b = new ObjectBinder<AudioMap<I, O>, IStream>(left, right);

            b.Bind(
            l => Observable.FromEvent(h => l.MapInvalidated += h, h => l.MapInvalidated -= h),
            r => Observable.Merge(
                r.AudioMap.WhenCollectionChanges.ToUnit(),
                r.IsAudioCustomMapped.WhenValueChanges.ToUnit()
            ),
            (l, r) =>
            {
                // Left-to-right
                r.IsAudioCustomMapped.Set(l.IsCustomMap);

                // With inputToOutput each entity lists the outputs of one input; otherwise the
                // sets swap roles and the lambda swaps its arguments back so IsMapped still
                // receives (input, output).
                if (inputToOutput)
                {
                    r.AudioMap.Reset(SerializeToEntity(entityFactory, l.InputSet, l.OutputSet, (sc, dc) => l.IsMapped(sc, dc)));
                }
                else
                {
                    r.AudioMap.Reset(SerializeToEntity(entityFactory, l.OutputSet, l.InputSet, (sc, dc) => l.IsMapped(dc, sc)));
                }
            },
            (r, l) =>
            {
                // Right-to-left
                l.ClearMap();
                // A non-custom map is not read from the entity but regenerated by AutoMap, so only
                // custom maps depend on the stored indices.
                if (r.IsAudioCustomMapped.Value)
                {
                    if (inputToOutput)
                    {
                        Deserialize(r.AudioMap.Items, l.InputSet, l.OutputSet, (sc, dc) => l.ToggleOn(sc, dc));
                    }
                    else
                    {
                        Deserialize(r.AudioMap.Items, l.OutputSet, l.InputSet, (sc, dc) => l.ToggleOn(dc, sc));
                    }
                }
                else
                {
                    l.AutoMap();
                }
            },
            null,
            scheduler.Scheduler,
            nameof(AudioMap<I, O>)
            );

            return b;
        }

        /// <summary>
        /// Yields one entity per source channel that has at least one mapped destination; channels
        /// with no routes produce no entry. The sequence is lazy, so the factory is only called as
        /// it is enumerated.
        /// </summary>
        private static IEnumerable<IMap> SerializeToEntity<S, D>(IEntityFactory entityFactory, ChannelSet<S> source, ChannelSet<D> destination, Func<S, D, bool> isMapped)
            where S : IChannel, new()
            where D : IChannel, new()
        {
            foreach (S sc in source)
            {
                // This deferred query is run twice, once by Any and once by AddRange, calling
                // isMapped for each destination both times.
                IEnumerable<uint> mappedIndices = destination.Where(dc => isMapped(sc, dc)).Select(c => (uint)c.Index);
                if (mappedIndices.Any())
                {
                    IMap map = entityFactory.Create<IMap>();
                    map.ChannelIndex.Set((uint)sc.Index);
                    map.MappedIndices.AddRange(mappedIndices);
                    yield return map;
                }
            }
        }

        private static void Deserialize<S, D>(IEnumerable<IMap> entityMaps, ChannelSet<S> source, ChannelSet<D> destination, Action<S, D> toggleOn)
            where S : IChannel, new()
            where D : IChannel, new()
        {
            foreach (IMap entityMap in entityMaps)
            {
                // Entries whose channel or mapped index lies past the end of a set yield no
                // element and are skipped without error.
                S? sc = source.ElementAtOrDefault((int)entityMap.ChannelIndex.Value);
                if (sc is not null)
                {
                    foreach (uint entityMappedIndex in entityMap.MappedIndices.Items)
                    {
                        D? dc = destination.ElementAtOrDefault((int)entityMappedIndex);
                        if (dc is not null)
                        {
                            toggleOn(sc, dc);
                        }
                    }
                }
            }
        }

        #endregion
        #region Private Members

        /// <summary>
        /// First dimension is the input index, second the output index; it is rebuilt at the
        /// current channel counts by AutoMap, ClearMap and collection changes.
        /// </summary>
        private bool[,] _audioMap = new bool[0,0];
        private bool _isCustomMap = true;
        /// <summary>
        /// Non-null only between StoreCustomMap and InvalidateMap; a second StoreCustomMap in that
        /// window throws.
        /// </summary>
        private bool? _previousIsCustomMap;

        #endregion
        #region Public Properties

        public ChannelSet<I> InputSet { get; }

        public ChannelSet<O> OutputSet { get; }

        private IEnumerable<IChannel> AllChannels => InputSet.Cast<IChannel>().Concat(OutputSet.Cast<IChannel>());

        /// <summary>
        /// True if any input or output channel is muted; setting it writes the value to every
        /// channel and then raises one change for this property.
        /// </summary>
        public bool MuteActive
        {
            get => AllChannels.Any(c => c.MuteActive);
            set
            {
                AllChannels.ForEach(c=>c.MuteActive = value);
                OnPropertyChanged(nameof(MuteActive));
            }
        }

        public bool SoloActive
        {
            get => AllChannels.Any(c => c.SoloActive);
            set
            {
                AllChannels.ForEach(c => c.SoloActive = value);
                OnPropertyChanged(nameof(SoloActive));
            }
        }

        /// <summary>
        /// Raised on each mapping change, including every single ToggleOn made while deserializing.
        /// </summary>
        public event Action? MapInvalidated;

        public bool IsCustomMap
        {
            get => _isCustomMap;
            private set => SetValue(nameof(IsCustomMap), ref _isCustomMap, value);
        }

        public event Action<bool>? IsCustomMapChanged;

        #endregion
        #region Constructor

        public AudioMap(ChannelSet<I> inputSet, ChannelSet<O> outputSet)
        {
            // Both sets are required because the constructor subscribes to them and sizes the grid
            // from their counts straight away.
            if (inputSet is null || outputSet is null) { throw new InvalidOperationException(); }

            InputSet = inputSet;
            OutputSet = outputSet;
            CollectionChangedEventManager.AddHandler(InputSet, InputOrOutput_CollectionChanged);
            CollectionChangedEventManager.AddHandler(OutputSet, InputOrOutput_CollectionChanged);

            // Builds the default grid and sets IsCustomMap to false; the flag starts as true, so
            // IsCustomMapChanged fires here, before any handler can be attached.
            AutoMap();

            AllChannels.ForEach(AddPropertyLinks);
        }

        private void AddPropertyLinks(IChannel channel)
        {
            PropertyChangedEventManager.AddHandler(channel, RaisePropertyChanged, nameof(IChannel.MuteActive));
            PropertyChangedEventManager.AddHandler(channel, RaisePropertyChanged, nameof(IChannel.SoloActive));
        }

        private void RemovePropertyLinks(IChannel channel)
        {
            PropertyChangedEventManager.RemoveHandler(channel, RaisePropertyChanged, nameof(IChannel.MuteActive));
            PropertyChangedEventManager.RemoveHandler(channel, RaisePropertyChanged, nameof(IChannel.SoloActive));
        }

        /// <summary>
        /// Forwards a channel's MuteActive or SoloActive change as a change of the pooled property
        /// with the same name; other names are ignored.
        /// </summary>
        private void RaisePropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IChannel.MuteActive):
                    OnPropertyChanged(nameof(MuteActive));
                    break;
                case nameof(IChannel.SoloActive):
                    OnPropertyChanged(nameof(SoloActive));
                    break;
            }
        }

        #endregion
        #region ChangeMapping

        private void StoreCustomMap()
        {
            if (_previousIsCustomMap is not null) { throw new InvalidOperationException(); }

            _previousIsCustomMap = IsCustomMap;
        }

        private void InvalidateMap()
        {
            MapInvalidated?.Invoke();

            // IsCustomMapChanged fires only when a value was stored and it differs from the
            // current flag; calls without a prior StoreCustomMap raise only MapInvalidated.
            if (_previousIsCustomMap is not null && _previousIsCustomMap != IsCustomMap)
            {
                IsCustomMapChanged?.Invoke(IsCustomMap);
            }

            _previousIsCustomMap = null;
        }

        public bool IsMapped(I input, O output)
        {
            // Returns false for channels outside the sets or indices beyond the grid, rather than
            // throwing, so a grid not yet resized simply reads as unmapped.
            return InputSet.Contains(input) &&
                   OutputSet.Contains(output) &&
                   input.Index < _audioMap?.GetLength(0) &&
                   output.Index < _audioMap?.GetLength(1) &&
                   _audioMap is not null && _audioMap[input.Index, output.Index];
        }

        /// <summary>
        /// Passing null to the private overload flips the current cell.
        /// </summary>
        public void Toggle(I input, O output)
        {
            Toggle(input, output, null);
        }

        public void ToggleOn(I input, O output)
        {
            Toggle(input, output, true);
        }

        public void ToggleOff(I input, O output)
        {
            Toggle(input, output, false);
        }

        public void AutoMap()
        {
            StoreCustomMap();

            // A fresh array clears every route before defaults are set.
            _audioMap = new bool[InputSet.ChannelCount, OutputSet.ChannelCount];

            if (InputSet.ChannelCount > 0 && OutputSet.ChannelCount > 0)
            {
                if (InputSet.ChannelCount == 1) // mono -> multi mapping event
                {
                    // A single input feeds the first two outputs, or the only one: with 1 input
                    // and 6 outputs, cells [0,0] and [0,1] are set.
                    for (int outputIndex = 0; outputIndex < Math.Min(OutputSet.ChannelCount, 2); outputIndex++)
                    {
                        _audioMap[0, outputIndex] = true;
                    }
                }
                else
                {
                    for (int inputIndex = 0; inputIndex < InputSet.ChannelCount; inputIndex++)
                    {
                        // Inputs wrap over the outputs: with 3 inputs and 2 outputs, input 0→0,
                        // 1→1, 2→0. Each input gets exactly one output.
                        _audioMap[inputIndex, inputIndex % OutputSet.ChannelCount] = true;
                    }
                }
            }

            IsCustomMap = false;

            InvalidateMap();
        }

        public void ClearMap()
        {
            StoreCustomMap();

            _audioMap = new bool[InputSet.ChannelCount, OutputSet.ChannelCount];

            IsCustomMap = true;

            InvalidateMap();
        }

        public void CopyFrom(IAudioMap<I, O> sourceMap)
        {
            // Copies only the overlapping region: a 2×2 target from a 3×1 source takes [0,0] and
            // [1,0] and keeps its other cells. Any other IAudioMap implementation copies nothing.
            if (sourceMap is AudioMap<I, O> map)
            {
                for (int input = 0; input < _audioMap.GetLength(0); input++)
                {
                    if (input < map._audioMap.GetLength(0))
                    {
                        for (int output = 0; output < _audioMap.GetLength(1); output++)
                        {
                            if (output < map._audioMap.GetLength(1))
                            {
                                _audioMap[input, output] = map._audioMap[input, output];
                            }
                        }
                    }
                }

                IsCustomMap = map.IsCustomMap;
            }

            // No StoreCustomMap precedes this, so even when IsCustomMap changes only
            // MapInvalidated is raised.
            InvalidateMap();
        }

        private void Toggle(I input, O output, bool? value)
        {
            // The check runs before StoreCustomMap, so a rejected channel leaves no pending state.
            if (!InputSet.Contains(input) || !OutputSet.Contains(output))
            {
                throw new ArgumentException("input/output value must exist in the Input/Output set");
            }

            StoreCustomMap();

            if (_audioMap is not null)
            {
                // value true or false sets the cell; null inverts it.
                _audioMap[input.Index, output.Index] = value ?? !_audioMap[input.Index, output.Index];
            }

            IsCustomMap = true;

            InvalidateMap();
        }

        private void InputOrOutput_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            // Handlers are detached from removed channels before any remapping, and attached to
            // new ones only after the grid is rebuilt.
            args.OldItems?.Cast<IChannel>().ForEach(RemovePropertyLinks);

            // When either set is empty the grid is resized to the current counts, which hold no
            // links, and handlers for new channels are attached before returning.
            if(InputSet.ChannelCount == 0 || OutputSet.ChannelCount == 0)
            {
                _audioMap = new bool[InputSet.ChannelCount, OutputSet.ChannelCount];
                args.NewItems?.Cast<IChannel>().ForEach(AddPropertyLinks);
                InvalidateMap();
                return;
            }

            if (IsCustomMap)
            {
                // The old grid is kept because ClearMap replaces it with an empty one at the new
                // counts. Then the top-left overlap is copied back by position, e.g. a 4×2 custom
                // grid shrunk to 3×2 keeps rows 0–2 and drops row 3.
                bool[,]? bufferMap = _audioMap;
                ClearMap();
                if (_audioMap is not null && bufferMap is not null)
                {
                    for (int inputIndex = 0; inputIndex < Math.Min(_audioMap.GetLength(0), bufferMap.GetLength(0)); inputIndex++)
                    {
                        for (int outputIndex = 0; outputIndex < Math.Min(_audioMap.GetLength(1), bufferMap.GetLength(1)); outputIndex++)
                        {
                            _audioMap[inputIndex, outputIndex] = bufferMap[inputIndex, outputIndex];
                        }
                    }
                }
            }
            else
            {
                // A non-custom map is regenerated for the new counts instead of being copied.
                AutoMap();
            }

            args.NewItems?.Cast<IChannel>().ForEach(AddPropertyLinks);

            // ClearMap or AutoMap has already invalidated and cleared the stored flag, so this
            // second call raises MapInvalidated again but never IsCustomMapChanged.
            InvalidateMap();
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Gives the same entries as SerializeToEntity but as protobuf messages, with the sets
        /// swapped when inputToOutput is false.
        /// </summary>
        public IEnumerable<ProtoMap> Serialize(bool inputToOutput)
        {
            if (inputToOutput)
            {
                return Serialize(InputSet, OutputSet, (sc, dc) => IsMapped(sc, dc));
            }

            return Serialize(OutputSet, InputSet, (sc, dc) => IsMapped(dc, sc));
        }

        private IEnumerable<ProtoMap> Serialize<S, D>(ChannelSet<S> source, ChannelSet<D> destination, Func<S, D, bool> isMapped)
            where S : IChannel, new()
            where D : IChannel, new()
        {
            foreach (var sc in source)
            {
                var mappedIndices = destination.Where(dc => isMapped(sc, dc)).Select(c => (uint)c.Index);
                if (mappedIndices.Any())
                {
                    // The collection initializer adds all mapped indices into the message's
                    // repeated field.
                    yield return new ProtoMap() { ChannelIndex = (uint)sc.Index, MappedIndices = { mappedIndices } };
                }
            }
        }

        /// <summary>
        /// A custom map is cleared to the current counts and then rebuilt one ToggleOn at a time;
        /// otherwise the stored entries are ignored and AutoMap rebuilds the defaults.
        /// </summary>
        public void Deserialize(IEnumerable<ProtoMap> protoMaps, bool isCustomMap, bool inputToOutput)
        {
            if (isCustomMap)
            {
                ClearMap();
                if (inputToOutput)
                {
                    Deserialize(protoMaps, InputSet, OutputSet, (sc, dc) => ToggleOn(sc, dc));
                }
                else
                {
                    Deserialize(protoMaps, OutputSet, InputSet, (sc, dc) => ToggleOn(dc, sc));
                }
            }
            else
            {
                AutoMap();
            }
        }

        private static void Deserialize<S, D>(IEnumerable<ProtoMap> protoMaps, ChannelSet<S> source, ChannelSet<D> destination, Action<S, D> toggleOn)
            where S : IChannel, new()
            where D : IChannel, new()
        {
            foreach (var protoMap in protoMaps)
            {
                // Channel and mapped indices are used as positions in the sets; positions past the
                // end are skipped.
                S? sc = source.ElementAtOrDefault((int)protoMap.ChannelIndex);
                if (sc is not null)
                {
                    foreach (uint protoMappedIndex in protoMap.MappedIndices)
                    {
                        D? dc = destination.ElementAtOrDefault((int)protoMappedIndex);
                        if (dc is not null)
                        {
                            toggleOn(sc, dc);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
