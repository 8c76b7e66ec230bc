using Pro.Common.Components;
using Pro.Common.Collections;
using static Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types;

namespace Pro.DO.Audio
{
  /// <summary>
  /// Routing grid indexed [input.Index, output.Index], always sized to the current channel counts
  /// of InputSet and OutputSet.
  /// </summary>
  public class AudioMap<I, O> :
    LinkedNotifyPropertyChangedBase, IAudioMap<I, O>
    where I : IChannel, new()
    where O : IChannel, new()
  {
    /// <summary>
    /// Called when the map is invalidated (have to update MVs, etc.).
    /// </summary>
    public event Action MapInvalidated;

    /// <summary>
    /// Called when IsCustomMap is modified.
    /// </summary>
    public event Action<bool> IsCustomMapChanged;

    /// <summary>
    /// Indicates if the audio map was customized (ignore AAT) or auto (use AAT).
    /// NOTE that the map is NEVER changed if an AAT is delivered.
    /// If IsCustomMap == false, the map is simply regenerated when the input/output set sizes are modified.
    /// </summary>
    public bool IsCustomMap
    {
      get { return _isCustomMap; }
      private set
      { SetValue(nameof(IsCustomMap), ref _isCustomMap, value); }
    }

    public ChannelSet<I> InputSet { get; }

    public ChannelSet<O> OutputSet { get; }

    /// <summary>
    /// Inputs first, then outputs; mute and solo act on both sets alike.
    /// </summary>
    private IEnumerable<IChannel> AllChannels =>
      InputSet.Cast<IChannel>().Concat(OutputSet.Cast<IChannel>());

    public bool MuteActive
    {
      // Reads true if any single channel is muted, so setting false afterwards unmutes every
      // channel.
      get { return AllChannels.Any(c => c.MuteActive); }
      set
      {
        AllChannels.ForEach(c => c.MuteActive = value);
        OnPropertyChanged(nameof(MuteActive));
      }
    }

    public bool SoloActive
    {
      get { return AllChannels.Any(c => c.SoloActive); }
      set
      {
        AllChannels.ForEach(c => c.SoloActive = value);
        OnPropertyChanged(nameof(SoloActive));
      }
    }

    private bool[,] _audioMap = new bool[0, 0];
    /// <summary>
    /// Starts true so the first AutoMap in the constructor raises IsCustomMapChanged(false).
    /// </summary>
    private bool _isCustomMap = true;

    public AudioMap(ChannelSet<I> inputSet, ChannelSet<O> outputSet)
    {
      if (inputSet == null || outputSet == null)
      {
        throw new InvalidOperationException();
      }
      InputSet = inputSet;
      OutputSet = outputSet;
      InputSet.SizeChanged += ResizeMap;
      OutputSet.SizeChanged += ResizeMap;

      // Runs before the property links and channel handlers are set up, so the first
      // MapInvalidated fires with no channel listeners attached.
      AutoMap();

      LinkProperties(nameof(MuteActive), nameof(MuteActive));
      LinkProperties(nameof(SoloActive), nameof(SoloActive));
      ResetChannelPropertyChanged();
    }

    /// <summary>
    /// Holds IsCustomMap from the start of one edit until InvalidateMap, so IsCustomMapChanged
    /// fires once per edit and only when the value really changed.
    /// </summary>
    private bool? _previousIsCustomMap = null;

    private void StoreCustomMap()
    {
      // A second StoreCustomMap before InvalidateMap throws, so edits must not nest; each one has
      // to end in InvalidateMap.
      if (_previousIsCustomMap != null)
      {
        throw new InvalidOperationException();
      }
      _previousIsCustomMap = IsCustomMap;
    }

    private void InvalidateMap()
    {
      MapInvalidated?.Invoke();
      if (_previousIsCustomMap != null && _previousIsCustomMap != IsCustomMap)
      {
        IsCustomMapChanged?.Invoke(IsCustomMap);
      }
      _previousIsCustomMap = null;
    }

    /// <summary>
    /// Input index => Output index
    /// </summary>
    public bool IsMapped(I input, O output)
    {
      // Indices past the grid bounds read as unmapped instead of throwing, which covers a channel
      // set resized before the grid catches up.
      if (InputSet.Contains(input) &&
        OutputSet.Contains(output) &&
        input.Index < _audioMap?.GetLength(0) &&
        output.Index < _audioMap?.GetLength(1))
      {
        return _audioMap != null && _audioMap[input.Index, output.Index];
      }

      return false;
    }

    /// <summary>
    /// Toggles the state of the input-output combination.
    /// Input index => Output index
    /// </summary>
    public void Toggle(I input, O output)
    {
      Toggle(input, output, null);
    }

    /// <summary>
    /// Turns ON the active input-output combination.
    /// Input index => Output index
    /// </summary>
    public void ToggleOn(I input, O output)
    {
      Toggle(input, output, true);
    }

    /// <summary>
    /// Turns OFF the active input-output combination.
    /// Input index => Output index
    /// </summary>
    public void ToggleOff(I input, O output)
    {
      Toggle(input, output, false);
    }

    public void AutoMap()
    {
      StoreCustomMap();
      // A fresh grid drops every earlier mapping, even when the counts are unchanged.
      _audioMap = new bool[InputSet.ChannelCount, OutputSet.ChannelCount];
      if (InputSet.ChannelCount > 0 && OutputSet.ChannelCount > 0)
      {
        if (InputSet.ChannelCount == 1)
        {
          //handle the mono case specially
          //always map to the first two available channels.
          for (int i = 0; i < Math.Min(OutputSet.ChannelCount, 2); ++i)
          {
            _audioMap[0, i] = true;
          }
        }
        else
        {
          for (int i = 0; i < InputSet.ChannelCount; ++i)
          {
            // Inputs wrap around the outputs: with 4 inputs and 2 outputs, inputs 0 and 2 map to
            // output 0, inputs 1 and 3 to output 1.
            _audioMap[i, i % OutputSet.ChannelCount] = true;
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

    /// <summary>
    /// Copies the contents of sourceMap into this map.
    /// </summary>
    public void CopyFrom(IAudioMap<I, O> sourceMap)
    {
      // A source of any other IAudioMap type changes nothing here, yet still raises
      // MapInvalidated.
      if (sourceMap is AudioMap<I, O> source)
      {
        //NOTE that we ignore the size of the source.
        //NOTE that this won't actually resize our map to the size of sourceMap.
        //Use AudioMapRecallService for that.
        for (int i = 0; i < _audioMap.GetLength(0); ++i)
        {
          if (i < source._audioMap.GetLength(0))
          {
            for (int j = 0; j < _audioMap.GetLength(1); ++j)
            {
              if (j < source._audioMap.GetLength(1))
              {
                _audioMap[i, j] = source._audioMap[i, j];
              }
            }
          }
        }

        // Raises no IsCustomMapChanged, because CopyFrom never calls StoreCustomMap.
        IsCustomMap = source.IsCustomMap;
      }
      InvalidateMap();
    }

    private void Toggle(I input, O output, bool? value)
    {
      // The membership check runs before StoreCustomMap, so a rejected channel leaves no stored
      // state behind.
      if (!InputSet.Contains(input) || !OutputSet.Contains(output))
      {
        throw new ArgumentException("input/output value must exist in the Input/Output set");
      }
      StoreCustomMap();
      if (_audioMap != null)
      {
        // Null flips the cell; true or false forces it.
        _audioMap[input.Index, output.Index] = value ?? !_audioMap[input.Index, output.Index];
      }

      // Any hand edit, even one that leaves the cell as it was, marks the map as custom.
      IsCustomMap = true;
      InvalidateMap();
    }

    private void ResizeMap()
    {
      // With either set empty the grid is resized to the current counts, which hold no mapping,
      // and the channels' handlers are attached before returning.
      if (InputSet.ChannelCount == 0 || OutputSet.ChannelCount == 0)
      {
        _audioMap = new bool[InputSet.ChannelCount, OutputSet.ChannelCount];
        ResetChannelPropertyChanged();
        InvalidateMap();
        return;
      }
      if (IsCustomMap)
      {
        //NOTE that this will also regenerate the map with IsCustomMap = true.
        var oldMap = _audioMap;
        ClearMap();
        if (_audioMap != null && oldMap != null)
        {
          // Keeps the overlapping cells: going from a 4x4 grid to 2x6 keeps rows 0-1 and columns
          // 0-3.
          for (int i = 0; i < Math.Min(_audioMap.GetLength(0), oldMap.GetLength(0)); i++)
          {
            for (int j = 0; j < Math.Min(_audioMap.GetLength(1), oldMap.GetLength(1)); j++)
            {
              _audioMap[i, j] = oldMap[i, j];
            }
          }
        }
      }
      else
      {
        //NOTE that this will also set IsCustomMap = false.
        AutoMap();
      }

      // Resizing creates new channel objects, so the handlers are attached again; removing before
      // adding keeps it to one handler per channel.
      ResetChannelPropertyChanged();
      // ClearMap or AutoMap has already ended its edit, so this only raises MapInvalidated a
      // second time.
      InvalidateMap();
    }

    private void ResetChannelPropertyChanged()
    {
      foreach (var channel in AllChannels)
      {
        channel.PropertyChanged -= RaiseLinkedValues;
        channel.PropertyChanged += RaiseLinkedValues;
      }
    }

    public IEnumerable<Map> Serialize(bool inputToOutput)
    {
      //Serialize the map for the indicated direction.
      if (inputToOutput)
      {
        return Serialize(InputSet, OutputSet, (sc, dc) => IsMapped(sc, dc));
      }
      else
      {
        return Serialize(OutputSet, InputSet, (sc, dc) => IsMapped(dc, sc));
      }
    }

    private IEnumerable<Map> Serialize<S, D>(ChannelSet<S> source, ChannelSet<D> destination, Func<S, D, bool> isMapped)
      where S : IChannel, new()
      where D : IChannel, new()
    {
      //Serialize the map for the indicated direction.
      foreach (var sc in source)
      {
        var mapping = destination
          .Where(dc => isMapped(sc, dc))
          .Select(dc => (uint)dc.Index);
        // Source channels with no mapped destination write no entry at all.
        if (mapping.Empty())
        {
          continue;
        }

        var protoMap = new Map()
        {
          ChannelIndex = (uint)sc.Index
        };
        protoMap.MappedIndices.AddRange(mapping);
        yield return protoMap;
      }
    }

    public void Deserialize(IEnumerable<Map> protoMaps, bool isCustomMap, bool inputToOutput)
    {
      //The reason why we don't allow the map to the modify is that we don't want to RESIZE the map.
      //The map must always match the size of the sets.

      if (isCustomMap)
      {
        // The grid is cleared and then set cell by cell; it is never resized to the stored data,
        // so it keeps matching the current sets.
        ClearMap();

        //Specify the length as either (I, O) or (O, I) depending on the direction.
        if(inputToOutput)
        {
          // Each ToggleOn is its own edit and raises MapInvalidated once per mapped cell.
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

    private void Deserialize<S,D>(IEnumerable<Map> protoMaps, ChannelSet<S> source, ChannelSet<D> destination, Action<S,D> toggleOn)
      where S : IChannel, new()
      where D : IChannel, new()
    {
      foreach (var protoMap in protoMaps)
      {
        // Indices beyond the current sets are skipped, so data saved for a larger device loads
        // only partly.
        S sc = source.ElementAtOrDefault((int)protoMap.ChannelIndex);
        if (sc != null)
        {
          foreach (var mappedIndex in protoMap.MappedIndices)
          {
            D dc = destination.ElementAtOrDefault((int)mappedIndex);
            if (dc != null)
            {
              toggleOn(sc, dc);
            }
          }
        }
      }
    }
  }
}
