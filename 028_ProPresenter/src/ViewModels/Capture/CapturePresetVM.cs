/*
 * Lets the UI pick, clear, save-as, rename and delete the active capture preset. The presets, the
 * active preset and the undo stack all live in the capture service's settings, and this view model
 * reads and writes them through that object. Save-as and delete each record one undo entry, while
 * their inner add and remove steps run inside the stack's ignore context so they record nothing of
 * their own. New names come from the name view model, and nothing changes when it returns false.
 */
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Strings;
using ProPresenter.DO;
using ProPresenter.DO.Capture;

namespace ProPresenter.ViewModels.Capture
{
  /// <summary>
  /// Represents the view model for a capture preset.
  /// </summary>
  public class CapturePresetVM : LinkedNotifyPropertyChangedBase, ICapturePresetVM
  {
    #region Private Variables

    private readonly DO.Capture.ICaptureService _captureService;
    private readonly ICaptureNameVM _captureNameVM;
    private readonly System.Collections.Generic.IEnumerable<DO.OutputConfiguration.ScreenArrangementBase> _audienceScreens;

    #endregion

    #region Public Properties

    /// <summary>
    /// Represents the presets object used to store presets in.
    /// </summary>
    public ICapturePresetCollection Presets => _captureService.CaptureSettings.Presets;

    /// <summary>
    /// Represents the active preset
    /// </summary>
    public ICapturePreset ActivePreset
    {
      get => _captureService.CaptureSettings.ActivePreset;
      set => _captureService.CaptureSettings.ActivePreset = value;
    }

    /// <summary>
    /// Indicates whether an existing preset is selected or not.
    /// </summary>
    public bool ExistingPresetSelected => Presets.Any(p => p.ID == ActivePreset.ID);

    public bool AnyPresets => Presets.Any();

    #endregion

    #region Public Commands

    /// <summary>
    /// Each read of a command property builds a new RelayCommand instance.
    /// </summary>
    public IRelayCommand NoPresetCommand
        => new RelayCommand(NoPresetCommandExecuted);

    #endregion

    #region New Commands

    public IRelayCommand<ICapturePreset> SelectPresetCommand
        => new RelayCommand<ICapturePreset>(SelectPresetCommandExecuted);

    public IRelayCommand SaveAsPresetCommand
        => new RelayCommand(SavePresetAsCommandExecuted);

    public IRelayCommand RenamePresetCommand
        => new RelayCommand(RenamePresetCommandExecuted);

    public IRelayCommand DeletePresetCommand
        => new RelayCommand(DeletePresetCommandExecuted);

    #endregion

    #region Private Properties

    private UndoStack UndoStack => _captureService.CaptureSettings.UndoStack;

    #endregion

    #region Constructor
    /// <summary>
    /// Standard constructor
    /// </summary>
    public CapturePresetVM(DO.Capture.ICaptureService captureService, ICaptureNameVM captureNameVM)
    {
      _captureService = captureService;
      _captureNameVM = captureNameVM;
      _audienceScreens = _captureService.AudienceScreens;

      // A change to ActivePreset is linked to notifications for itself, ExistingPresetSelected and
      // AnyPresets.
      LinkProperties(nameof(ActivePreset), new[] { nameof(ActivePreset), nameof(ExistingPresetSelected), nameof(AnyPresets) });
      // Settings changes, such as a new ActivePreset set on the service, reach the view through
      // RaiseLinkedValues.
      _captureService.CaptureSettings.PropertyChanged += RaiseLinkedValues;
		}
		#endregion

    /// <summary>
    /// Keeps the current settings but detaches them from every saved preset: the clone gets a new
    /// ID and an empty name, so ExistingPresetSelected becomes false.
    /// </summary>
    private void NoPresetCommandExecuted()
    {
	    if (ActivePreset is null) return;
      var preset = ActivePreset.Clone();
      preset.ID = System.Guid.NewGuid();
      preset.Name = string.Empty;

      ActivePreset = preset;
    }

    private void SelectPresetCommandExecuted(ICapturePreset preset)
    {
      if (preset is null) return;

      ActivePreset = preset;

      var firstScreen = _audienceScreens.FirstOrDefault();
      var stream = ActivePreset.DefaultStream;

      // Only a default stream whose ScreenID is Guid.Empty is filled in. If there is at least one
      // audience screen, it gets the first screen's ID and name; a stream that already has a
      // screen is left alone.
      if (stream is { ScreenID: var guid } && guid == System.Guid.Empty && firstScreen != null)
      {
        stream.ScreenID = firstScreen.ID;
        stream.ScreenName = firstScreen.Name;
      }
    }

    private void SavePresetAsCommandExecuted()
    {
      if (ActivePreset == null) return;

      // The suggested name is derived from the current name and checked against the names of the
      // existing presets.
      var uniqueName = ActivePreset.Name.DuplicateName(Presets, p => p.Name);

      if (_captureNameVM.TryGetPresetName(out var name, uniqueName))
      {
        var oldPreset = ActivePreset;
        var newPreset = ActivePreset.Clone();
        if (newPreset is not null)
        {
          newPreset.Name = name;
          SavePreset(newPreset);
          // Undo restores the previous active preset and removes the new one. Redo runs SavePreset
          // again, and the ignore contexts stop either step from recording a new entry.
          UndoStack?.Commit(UndoActionTypes.CreatePreset.ToAction(),
            () =>
            {
              using (UndoStack.StartIgnoreContext())
              {
                ActivePreset = oldPreset;
                Presets.RemovePreset(newPreset);
                OnPropertyChanged(nameof(ExistingPresetSelected));
              }
            },
            () => SavePreset(newPreset));
        }
      }
    }

    private void SavePreset(ICapturePreset preset)
    {
      using (UndoStack?.StartIgnoreContext())
      {
        ActivePreset = preset;
        Presets.AddPreset(preset);
        OnPropertyChanged(nameof(ExistingPresetSelected));
      }
    }

    private void RenamePresetCommandExecuted()
    {
      if (ActivePreset == null) return;

      // Renames in place with no undo entry.
      if (_captureNameVM.TryGetPresetName(out var name, ActivePreset.Name)) ActivePreset.Name = name;
    }

    private void DeletePresetCommandExecuted()
    {
      if (ActivePreset == null) return;

      _captureService.CaptureSettings.UndoStack?.BeginCommit();
      // Captured before RemovePreset, because afterwards ActivePreset is an unsaved clone and undo
      // must re-add the original.
      var preset = ActivePreset;
      RemovePreset();
      _captureService.CaptureSettings.UndoStack?.Commit(UndoActionTypes.DeletePreset.ToAction(), () =>
      {
        // We want to make sure add/remove don't record anything new, we're currently recording an undo action
        using(UndoStack.StartIgnoreContext())
        {
          Presets.AddPreset(preset);
          ActivePreset = preset;
        }
      }, RemovePreset, autoFinalize: false);
      _captureService.CaptureSettings.UndoStack?.EndCommit();
    }

    private void RemovePreset()
    {
      if (ActivePreset == null) return;

      // what are we deleting? We cannot use our current one for undo, because it's already been removed by then
      using (UndoStack?.StartIgnoreContext())
      {
        // The original must be read before NoPresetCommandExecuted replaces ActivePreset with its
        // clone. Otherwise the clone, not the saved preset, would be removed.
        var preset = ActivePreset;
        NoPresetCommandExecuted();
        Presets.RemovePreset(preset);
        OnPropertyChanged(nameof(AnyPresets));
      }
    }
  }
}
