/*
 * Sets out the transport panel the cue inspector binds to for the active media cue. It exposes
 * playing state, in and out points, the current, remaining and total times, and step positions.
 * Commands cover play, pause, seek, scrub, 15-second jumps and in/out point dragging, and
 * SetToCurrentFrame is a plain method. Scrubbing is declared as a begin, scrub and end triplet
 * that each take a TimeSlice. In-point and out-point dragging are declared as start and stop pairs
 * without parameters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Time;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface ICIMediaControlVM : INotifyPropertyChanged
{
    #region Public Properties

    public bool IsPlaying { get; set; }

    public MediaCue? ActiveMediaCue { get; set; }

    public TimeSlice InPoint { get; set; }

    public TimeSlice OutPoint { get; set; }

    public TimeSlice CurrentTime { get; set; }

    /// <summary>
    /// The string members are read-only text companions to CurrentTime and RemainingTime. Only
    /// CurrentTime is settable.
    /// </summary>
    public string CurrentTimeStr { get; }

    public TimeSlice RemainingTime { get; }

    public string RemainingTimeStr { get; }

    public TimeSlice Duration { get; }

    /// <summary>
    /// A sequence of doubles that goes with the settable step positions below.
    /// SetStepBackwardPositionCommand and SetStepForwardPositionCommand also set those positions
    /// through a double parameter.
    /// </summary>
    public IEnumerable<double> StepPositionIntervals { get; }

    public double StepBackwardPosition { get; set; }

    public double StepForwardPosition { get; set; }

    #endregion

    #region Commands

    public ICommand GoToCIMediaStartCommand { get; }

    public ICommand GoToCIMediaEndCommand { get; }

    /// <summary>
    /// Unlike the start and end commands, this one takes a bool parameter.
    /// </summary>
    public ICommand<bool> GoToCIPositionCommand { get; }

    public ICommand StepCIMediaBackwardCommand { get; }

    public ICommand StepCIMediaForwardCommand { get; }

    public ICommand PauseCIMediaCommand { get; }

    public ICommand PlayCIMediaCommand { get; }

    public ICommand SetMediaInPointCommand { get; }

    public ICommand SetMediaOutPointCommand { get; }

    public ICommand JumpBack15SecondsCommand { get; }

    public ICommand JumpForward15SecondsCommand { get; }

    public ICommand<TimeSlice> JumpToCommand { get; }

    public ICommand ResetInPointCommand { get; }

    public ICommand ResetOutPointCommand { get; }

    public ICommand<TimeSlice> BeginScrubCommand { get; }

    public ICommand<TimeSlice> ScrubCommand { get; }

    public ICommand<TimeSlice> EndScrubCommand { get; }

    public ICommand StartDragInPointCommand { get; }

    public ICommand StopDragInPointCommand { get; }

    public ICommand StartDragOutPointCommand { get; }

    public ICommand StopDragOutPointCommand { get; }

    public ICommand<double> SetStepBackwardPositionCommand { get; }

    public ICommand<double> SetStepForwardPositionCommand { get; }


    #endregion

    #region Methods

    public void SetToCurrentFrame();

    #endregion
}
