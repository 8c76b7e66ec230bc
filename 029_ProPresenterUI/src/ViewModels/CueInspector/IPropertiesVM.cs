/*
 * Gathers the editable playback and display properties of the active media cue for the inspector.
 * These cover scaling, flipping, cropping, rotation, play rate, playback, retrigger, audio and end
 * behaviour, looping, in, out, duration and delay times, transition, and alpha type. Read-only
 * Supports flags tell the view which scale controls apply.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.ssAPI;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IPropertiesVM : INotifyPropertyChanged
{
    #region Public Properties

    public InlineType ActiveInlineView { get; set; }

    public MediaCue? ActiveMediaCue { get; set; }

    public bool SupportsScaleAndBlur { get; }

    public bool SupportsCustomScale { get; }

    public bool SupportsScaleAlignment { get; }

    public ScaleBehavior ScaleBehavior { get; set; }

    public ScaleAlignment ScaleAlignment { get; set; }

    public bool FlipHorizontally { get; set; }

    public bool FlipVertically { get; set; }

    /// <summary>
    /// Crop is exposed two ways: as a position and size pair of vectors, and as four per-edge
    /// values further down.
    /// </summary>
    public Vector2<double> CropPosition { get; set; }

    public Vector2<double> CropSize { get; set; }

    // Crop settings API
    public bool CropEnable { get; set; }

    /// <summary>
    /// The four Max values are read-only limits for the settable per-edge crop values.
    /// </summary>
    public double CropLeftMax { get; }

    public double CropRightMax { get; }

    public double CropTopMax { get; }

    public double CropBottomMax { get; }

    public double CropTop { get; set; }

    public double CropLeft { get; set; }

    public double CropRight { get; set; }

    public double CropBottom { get; set; }

    public NativeRotation Rotation { get; set; }

    public MediaType MediaType { get; }

    public double PlayRate { get; set; }

    public PlaybackBehaviorType PlaybackBehavior { get; set; }

    public RetriggerBehavior RetriggerBehavior { get; set; }

    public AudioBehaviorType AudioBehaviorType { get; set; }

    /// <summary>
    /// Looping is described by an integer count, a TimeSlice and a soft-loop flag.
    /// </summary>
    public int LoopCount { get; set; }

    public TimeSlice LoopTime { get; set; }

    public bool SoftLoop { get; set; }

    public EndBehaviorType EndBehavior { get; set; }

    // Time Settings API
    public TimeSlice InPoint { get; set; }

    public TimeSlice OutPoint { get; set; }
    
    //Duration Settings API
    public TimeSlice Duration { get; set; }

    // Delay time API
    public TimeSlice DelayTime { get; set; }

    // Transition API
    public TransitionHandler TransitionHandler { get; }

    public TransitionParameters SelectedTransition { get; set; }

    // AudioNext API
    public IEnumerable<AudioBehaviorType> AudioBehaviors { get; }

    /// <summary>
    /// Settable here, while IInspectedMediaCueVM exposes the same name as read-only.
    /// </summary>
    public bool SupportsAudioNextBehavior { get; set; }

    public ICommand SetMediaInPointCommand { get; }

    public ICommand SetMediaOutPointCommand { get; }

    /// <summary>
    /// Settable here, while IInspectedMediaCueVM exposes the same name as read-only.
    /// </summary>
    public bool ShowRetriggeringBehaviorField { get; set; }
    
    //Alpha Type
    public AlphaType AlphaType { get; set; }

    /// <summary>
    /// Read-only, unlike the settable PlayRate.
    /// </summary>
    public double FrameRate { get; }
    #endregion
}
