/*
 * Edits the effect list on the inspected media's drawing and keeps it in step with shared presets.
 * A media's effect collection counts as linked while its ID matches a preset in the preset
 * collection. SetPreset copies a preset into the media and links it, SavePreset copies the media
 * back into its linked preset, SaveAsNewPreset creates and links a new preset, and unlinking
 * clears the ID. Effects are copied in each direction, so media and preset never share effect
 * objects. Commands are gated on whether a drawing exists, whether the list is non-empty, or
 * whether a linked preset is found.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.Localization.Services;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Effects;
using ProPresenter.DO.Media;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.ViewModels.CueInspector;

/// <summary>
/// The effects tab of the cue inspector: the effects of the inspected media's drawing, and the
/// shared effect presets they can be taken from, linked to, and saved into.
/// </summary>
public class EffectsVM : NotifyPropertyChangedBase, IEffectsVM
{
    private readonly ICoreManager _manager;
    private readonly ILocalization _localization;
    private MediaCue? _activeMediaCue;
    /// <summary>
    /// This shared empty collection is returned when the inspected media has no drawing, so
    /// bindings never see null.
    /// </summary>
    private static readonly EffectsCollection NoEffects = new();

    public EffectsVM(ICoreManager manager, IDebouncerFactory debouncerFactory, ILocalization localization)
    {
        _manager = manager;
        _localization = localization;

        AddNewEffectsPresetCommand = new RelayCommand<EffectsCollection>(p => PresetCollection.AddNewEffectsPreset(p!.Clone()), p => p != null);
        RemoveAllEffectsCommand = new RelayCommand(() => MediaEffects.RemoveAllEffects(), () => MediaEffects.Count > 0);
        RemoveEffectsPresetCommand = new RelayCommand<EffectsCollection>(async p => await PresetCollection.RemoveEffectsPresetAsync(p!), p => p != null);
        RenameEffectsPresetCommand = new RelayCommand<EffectsCollection>(async p => await PresetCollection.RenameEffectsPresetAsync(p!, p!.Name), p => p != null);
        RemoveEffectCommand = new RelayCommand<EffectCommandParameters>(p => MediaEffects.RemoveEffect(p!.TargetEffectParameters), p => p?.TargetEffectParameters != null);
        SetEffectsPresetCommand = new RelayCommand<EffectsCollection>(SetPreset, p => p != null && HasMedia);
        // Enabled only while the media's ID matches a preset still in the collection; an ID whose
        // preset was removed counts as unlinked.
        SaveEffectsPresetCommand = new RelayCommand(SavePreset, () => LinkedPreset != null);
        UpdateEffectCommand = new RelayCommand<EffectCommandParameters>(UpdateEffect, p => p?.NewEffect != null && HasMedia);
        UnlinkPresetCommand = new RelayCommand(() => { MediaEffects.ID = Guid.Empty; MediaEffects.Name = string.Empty; }, () => LinkedPreset != null);
        SaveAsNewEffectPresetCommand = new RelayCommand(SaveAsNewPreset, () => MediaEffects.Count > 0);
    }

    private bool HasMedia => (_activeMediaCue?.MediaAction?.Media as IDrawMedia)?.Drawing != null;

    public MediaCue? ActiveMediaCue
    {
        get => _activeMediaCue;
        set => SetValue(nameof(ActiveMediaCue), ref _activeMediaCue, value, (_, _) =>
        {
            // Selected effects belong to the previous media's collection, so the selection is
            // emptied before the new list is announced.
            SelectedEffects.Clear();
            OnPropertyChanged(nameof(MediaEffects));
        });
    }

    public IReadOnlyList<EffectDescription> AvailableEffects => OutputVault.AvailableEffects ?? Array.Empty<EffectDescription>();
    public EffectsCollection MediaEffects => (_activeMediaCue?.MediaAction?.Media as IDrawMedia)?.Drawing.Effects ?? NoEffects;
    public ObservableCollection<EffectParameters> SelectedEffects { get; } = new();
    public EffectsPresetCollection PresetCollection => DataVault.EffectsPresetCollection;

    /// <summary>The preset the media's effects were taken from, when they still name one.</summary>
    private EffectsCollection? LinkedPreset => MediaEffects.ID == Guid.Empty ? null : PresetCollection.FirstOrDefault(p => p.ID == MediaEffects.ID);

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

    private void SetPreset(EffectsCollection? preset)
    {
        if (preset == null) return;
        // Each effect is copied so that later edits to the media do not change the preset.
        MediaEffects.UpdateEffects(preset.Select(e => e.MakeCopy()).ToList());
        MediaEffects.ID = preset.ID;
        MediaEffects.LinkToPreset(preset);
    }

    private void SavePreset()
    {
        if (LinkedPreset is not { } preset) return;
        // Copies go the other way here, replacing the preset's effects with copies of the media's.
        preset.UpdateEffects(MediaEffects.Select(e => e.MakeCopy()).ToList());
        MediaEffects.LinkToPreset(preset);
    }

    private void SaveAsNewPreset()
    {
        var preset = MediaEffects.Clone();
        // A fresh ID keeps the clone distinct from any preset the media was linked to before, and
        // the media then takes that ID so it links to the new preset.
        preset.ID = Guid.NewGuid();
        PresetCollection.AddNewEffectsPreset(preset);
        MediaEffects.ID = preset.ID;
        MediaEffects.LinkToPreset(preset);
    }

    /// <summary>Adds the chosen effect, or puts it in place of the target effect.</summary>
    private void UpdateEffect(EffectCommandParameters? parameters)
    {
        if (parameters?.NewEffect is not { } description) return;
        // A new effect always starts enabled. It replaces the target only when the parameters ask
        // for replacement and name a target; otherwise it is appended.
        var effect = new EffectParameters(description, isEnabled: true);
        if (parameters.IsReplace && parameters.TargetEffectParameters != null)
            MediaEffects.ReplaceEffect(parameters.TargetEffectParameters, effect);
        else
            MediaEffects.AddEffect(effect);
    }
}
