/*
 * Wraps the inspected media cue, which is read-only and not nullable here. It adds read-only flags
 * that decide which inspector tabs and fields are shown, plus the active inline view.
 */
using System.ComponentModel;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IInspectedMediaCueVM : INotifyPropertyChanged
{
    #region Public Properties

    public MediaCue MediaCue { get; }
    
    public bool ShowTransitionTab { get; }

    public bool ShowEffectsTab { get; }

    public bool ShowAudioTab { get; }

    public bool ShowMarkersTab { get; }
    
    public bool SupportsAudioNextBehavior { get; }
    
    public InlineType ActiveInlineView { get; }
    
    public bool ShowRetriggeringBehaviorField { get; }

    #endregion
}
