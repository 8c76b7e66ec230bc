/*
 * Describes the effects panel for the active media cue. It exposes the effect descriptions that
 * can be added, the cue's own effects collection, the effects selected in it and the saved
 * presets. Preset commands take an EffectsCollection, and per-effect commands take
 * EffectCommandParameters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.UI.CueInspector;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IEffectsVM : INotifyPropertyChanged
{
    #region Public Properties

    public MediaCue? ActiveMediaCue { get; set; }

    /// <summary>
    /// A read-only list of descriptions for effects that can be added.
    /// </summary>
    public IReadOnlyList<EffectDescription> AvailableEffects { get; }

    public EffectsCollection MediaEffects { get; }

    /// <summary>
    /// The effects currently selected, as an observable collection so the view can follow additions
    /// and removals.
    /// </summary>
    public ObservableCollection<EffectParameters> SelectedEffects { get; }

    public EffectsPresetCollection PresetCollection { get; }

    #endregion

    #region Commands

    public ICommand<EffectsCollection> AddNewEffectsPresetCommand { get; }

    public ICommand RemoveAllEffectsCommand { get; }

    public ICommand<EffectsCollection> RemoveEffectsPresetCommand { get; }

    public ICommand<EffectsCollection> RenameEffectsPresetCommand { get; }

    public ICommand<EffectCommandParameters> RemoveEffectCommand { get; }

    public ICommand<EffectsCollection> SetEffectsPresetCommand { get; }

    public ICommand SaveEffectsPresetCommand { get; }

    public ICommand<EffectCommandParameters> UpdateEffectCommand { get; }
    
    public ICommand UnlinkPresetCommand { get; }
    
    public ICommand SaveAsNewEffectPresetCommand { get; }

    #endregion
}
