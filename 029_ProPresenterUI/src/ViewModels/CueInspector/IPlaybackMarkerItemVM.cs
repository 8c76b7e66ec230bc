/*
 * One playback marker in the inspector's marker list. It wraps the marker with an editable
 * timestamp, colour, name and tooltip, its scrim items, and parameterless start and stop drag
 * commands.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Time;
using ProPresenter.DO;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IPlaybackMarkerItemVM : INotifyPropertyChanged
{
    #region Public Properties

    public IPlaybackMarker Marker { get; }

    public TimeSlice Timestamp { get; set; }

    public Color Color { get; set; }

    public string Name { get; set; }

    public IEnumerable<IScrimSource> ScrimItems { get; }

    #endregion

    #region Commands

    public IRelayCommand StartDragCommand { get; }

    public IRelayCommand StopDragCommand { get; }

    #endregion

    public string PlaybackMarkerTooltip { get; set; }
}
