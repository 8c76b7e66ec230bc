using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.ViewModels.CueInspector;

/// <summary>
/// One playback marker on a cue's timeline: reads and writes go to the marker, and the marker's
/// changes are raised under the same names. A drag between StartDragCommand and StopDragCommand is
/// one undo step.
/// </summary>
public sealed class PlaybackMarkerItemVM : LinkedNotifyPropertyChangedBase, IPlaybackMarkerItemVM, IDisposable
{
    private string _playbackMarkerTooltip = string.Empty;

    public PlaybackMarkerItemVM(IPlaybackMarker marker)
    {
        Marker = marker;
        LinkProperties(nameof(IPlaybackMarker.Timestamp), nameof(Timestamp));
        LinkProperties(nameof(IPlaybackMarker.Color), nameof(Color));
        LinkProperties(nameof(IPlaybackMarker.Name), nameof(Name));
        Marker.PropertyChanged += RaiseLinkedValues;
        Marker.Actions.CollectionChanged += Actions_CollectionChanged;

        StartDragCommand = new RelayCommand(() => Marker.UndoStack?.BeginCommit(ProPresenter.DO.UndoActionTypes.MovePlaybackMarker));
        StopDragCommand = new RelayCommand(() => Marker.UndoStack?.EndCommit());
    }

    public IPlaybackMarker Marker { get; }

    public TimeSlice Timestamp
    {
        get => Marker.Timestamp;
        set => Marker.Timestamp = value;
    }

    public Color Color
    {
        get => Marker.Color;
        set => Marker.Color = value;
    }

    public string Name
    {
        get => Marker.Name;
        set => Marker.Name = value;
    }

    /// <summary>
    /// The marker's actions that show as badges of their own.
    /// </summary>
    public IEnumerable<IScrimSource> ScrimItems => Marker.Actions.OfType<IScrimSource>();

    public IRelayCommand StartDragCommand { get; }

    public IRelayCommand StopDragCommand { get; }

    public string PlaybackMarkerTooltip
    {
        get => _playbackMarkerTooltip;
        set => SetValue(nameof(PlaybackMarkerTooltip), ref _playbackMarkerTooltip, value);
    }

    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => OnPropertyChanged(nameof(ScrimItems));

    public void Dispose()
    {
        Marker.PropertyChanged -= RaiseLinkedValues;
        Marker.Actions.CollectionChanged -= Actions_CollectionChanged;
    }
}
