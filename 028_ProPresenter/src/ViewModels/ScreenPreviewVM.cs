/*
 * Tracks which output layers hold content, based on the core manager's layer-triggered reports,
 * and exposes them to the sidebar preview together with output state, logo and clear groups. Layer
 * state lives in one map from clear type to an active flag. A layer report, a clear-all, or a
 * change of audience, stage or logo raises a notification with an empty property name, which WPF
 * bindings treat as every property having changed.
 */
using System.Windows.Input;
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ClearGroups;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels;

/// <summary>
/// The output preview beside the work area: which layers show content (from the core's layer
/// reports), output on/off, the logo, the clear groups and which screen the preview shows; each
/// change refreshes all of them.
/// </summary>
public class ScreenPreviewVM : NotifyPropertyChangedBase, IScreenPreviewVM
{
    private readonly ICoreManager _manager;
    private readonly IProPresenterResourceService _resources;
    /// <summary>
    /// Layers that never reported are absent from the map and read as inactive through Get.
    /// </summary>
    private readonly Dictionary<ClearType, bool> _layers = new();

    /// <summary>
    /// True when either the audience or the stage output is shown.
    /// </summary>
    public bool IsOutputOn => AudienceEnable || StageEnable;
    /// <summary>
    /// This counts AudioEffects too: once the sound-effects layer reports, it has no property of
    /// its own but still counts here.
    /// </summary>
    public bool IsClearAllAvailable => ActiveLayers.Length > 0;
    public bool IsMusicLayerActive { get => Get(ClearType.Audio); set => _layers[ClearType.Audio] = value; }
    public bool IsMessageLayerActive { get => Get(ClearType.Messages); set => _layers[ClearType.Messages] = value; }
    public bool IsPropsLayerActive { get => Get(ClearType.Props); set => _layers[ClearType.Props] = value; }
    public bool IsAnnouncementLayerActive => Get(ClearType.Announcement);
    public bool IsSlideLayerActive { get => Get(ClearType.Slide); set => _layers[ClearType.Slide] = value; }
    public bool IsBackgroundLayerActive { get => Get(ClearType.Background); set => _layers[ClearType.Background] = value; }
    public bool IsLiveVideoLayerActive { get => Get(ClearType.LiveVideo); set => _layers[ClearType.LiveVideo] = value; }
    public bool AudienceEnable => _manager.AudienceEnable;
    public bool StageEnable => _manager.StageEnable;

    public IOutputScreenVM SelectedPreviewScreen { get; private set; }
    public MediaAction Logo => _manager.Logo;
    /// <summary>
    /// Copied into a new array on each read.
    /// </summary>
    public ClearGroup[] ClearGroups => _resources.ClearGroups.ToArray();
    public ClearType[] ActiveLayers => _layers.Where(l => l.Value).Select(l => l.Key).ToArray();
    public ICommand ToggleOutputCommand { get; }
    public ICommand TriggerLogoCommand { get; }
    public ICaptureVM CaptureVM { get; }
    public IOutputPreviewVM PreviewVM { get; }
    public ICommand<IOutputScreenVM> SetScreenIDCommand { get; }

    public ScreenPreviewVM(ICoreManager manager, IProPresenterResourceService resources, ICaptureVM captureVM, IOutputPreviewVMFactory previewFactory)
    {
        _manager = manager;
        _resources = resources;
        CaptureVM = captureVM;
        PreviewVM = previewFactory.Create(RenderViewType.InChildScreenBuffer);

        ToggleOutputCommand = new RelayCommand(ToggleOutput);
        TriggerLogoCommand = new RelayCommand(_manager.TriggerLogo, () => _manager.Logo != null);
        SetScreenIDCommand = new RelayCommand<IOutputScreenVM>(SetScreen, s => s != null);

        _manager.LayerTriggered += OnLayerTriggered;
        // Emptying the map turns every layer inactive at once.
        _manager.AllCleared += () => { _layers.Clear(); OnPropertyChanged(string.Empty); };
        _manager.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName is nameof(ICoreManager.AudienceEnable) or nameof(ICoreManager.StageEnable) or nameof(ICoreManager.Logo))
                OnPropertyChanged(string.Empty);
        };
    }

    private bool Get(ClearType layer) => _layers.TryGetValue(layer, out var active) && active;

    private void OnLayerTriggered(ProLayerIndex layer, ProResourceState state)
    {
        // Both announcement layers map to one clear type, so whichever reported last decides it.
        // For example, foreground Activated after background was cleared makes Announcement
        // active. Layers not listed are ignored.
        ClearType? type = layer switch
        {
            ProLayerIndex.VideoInput => ClearType.LiveVideo,
            ProLayerIndex.PresentationBackground => ClearType.Background,
            ProLayerIndex.PresentationForeground => ClearType.Slide,
            ProLayerIndex.AnnouncementsBackground or ProLayerIndex.AnnouncementsForeground => ClearType.Announcement,
            ProLayerIndex.Props => ClearType.Props,
            ProLayerIndex.Messages => ClearType.Messages,
            ProLayerIndex.Music => ClearType.Audio,
            ProLayerIndex.SoundEffects => ClearType.AudioEffects,
            _ => null
        };
        if (type is { } t)
        {
            // Only Activated, Updated and Prerolling count as showing content; every other state
            // marks the layer inactive.
            _layers[t] = state is ProResourceState.Activated or ProResourceState.Updated or ProResourceState.Prerolling;
            OnPropertyChanged(string.Empty);
        }
    }

    private void ToggleOutput()
    {
        // If either output is on, both are hidden, and both are shown only when both were off.
        // Example: audience on and stage off hides both.
        if (IsOutputOn)
        {
            _manager.HideAudienceScreens();
            _manager.HideStageScreens();
        }
        else
        {
            _manager.ShowAudienceScreens();
            _manager.ShowStageScreens();
        }
    }

    private void SetScreen(IOutputScreenVM? screen)
    {
        if (screen == null)
        {
            return;
        }
        // An auto-property, so its notification is raised by hand before the core is told which
        // screen the sidebar preview shows.
        SelectedPreviewScreen = screen;
        OnPropertyChanged(nameof(SelectedPreviewScreen));
        _manager.ProCore.SetSidebarPreviewScreenID(screen.Id);
    }
}
