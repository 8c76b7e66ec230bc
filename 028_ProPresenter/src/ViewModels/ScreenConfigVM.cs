/*
 * Backs the screen configuration page and keeps separate current selections for audience and stage
 * screen arrangements. A general selection follows whichever of the two was chosen last. Removal,
 * enable toggling and type changes run on the output configuration's arrangement collections. The
 * configuration, attached devices and several commands come straight from the device selector, so
 * this class holds only selection and identify-overlay state. Change events from both arrangement
 * lists become change notifications for the computed counts and flags.
 */
using System.Collections.Specialized;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.HTTP;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Web;
using ProPresenter.UI.OutputConfiguration;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.OutputConfiguration;

namespace ProPresenter.ViewModels;

/// <summary>
/// Screen configuration: the audience and stage screen arrangements of the output configuration,
/// their selection, removal, type changes and device assignment, and the screen identify overlays.
/// Device assignment, added screens and identify requests go through the device selector.
/// </summary>
public class ScreenConfigVM : LinkedNotifyPropertyChangedBase, IScreenConfigVM
{
    private readonly ICoreManager _manager;
    private readonly IDeviceSelectorVM _deviceSelector;
    /// <summary>
    /// Removal is checked by a validator built from the capture service before an arrangement is
    /// taken out.
    /// </summary>
    private readonly IRemoveScreenOperation _removeScreenOperation;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSource;
    private ScreenArrangementBase? _selectedScreenArrangement;
    private ScreenArrangementBase? _selectedAudienceScreenArrangement;
    private ScreenArrangementBase? _selectedStageScreenArrangement;
    private bool _identifyScreensActive;

    public event Action<UndoStack>? StackChanged;

    /// <summary>
    /// Read through the device selector on every access, so the properties below follow its current
    /// configuration.
    /// </summary>
    public IOutputConfiguration OutputConfiguration => _deviceSelector.OutputConfiguration;
    public AudienceScreenArrangementCollection AudienceArrangementScreens => OutputConfiguration.AudienceArrangementScreens;
    public StageScreenArrangementCollection StageArrangementScreens => OutputConfiguration.StageArrangementScreens;
    public IEnumerable<ScreenArrangementBase> Screens => OutputConfiguration.ArrangementScreens;
    public IEnumerable<PhysicalDevice> AttachedPhysicalDevices => _deviceSelector.AttachedPhysicalDevices;
    public bool CanAddMoreScreens => OutputConfiguration.CanAddMoreScreens;
    /// <summary>
    /// Computed on each read; OnArrangementsChanged raises its notification when the collections
    /// change.
    /// </summary>
    public int EnabledScreenCount => Screens.Count(s => s.IsEnabled);

    public ScreenArrangementBase? SelectedScreenArrangement
    {
        get => _selectedScreenArrangement;
        set => SetValue(nameof(SelectedScreenArrangement), ref _selectedScreenArrangement, value);
    }

    public ScreenArrangementBase? SelectedAudienceScreenArrangement
    {
        get => _selectedAudienceScreenArrangement;
        set
        {
            // Only a real change to a non-null arrangement moves the general selection. Clearing
            // the audience selection leaves SelectedScreenArrangement as it was.
            if (SetValue(nameof(SelectedAudienceScreenArrangement), ref _selectedAudienceScreenArrangement, value) && value != null)
            {
                SelectedScreenArrangement = value;
            }
        }
    }

    public ScreenArrangementBase? SelectedStageScreenArrangement
    {
        get => _selectedStageScreenArrangement;
        set
        {
            if (SetValue(nameof(SelectedStageScreenArrangement), ref _selectedStageScreenArrangement, value) && value != null)
            {
                SelectedScreenArrangement = value;
            }
        }
    }

    public bool IdentifyScreensActive
    {
        get => _identifyScreensActive;
        set
        {
            // Setting the current value again does nothing, so overlays are neither shown twice
            // nor hidden without need.
            if (!SetValue(nameof(IdentifyScreensActive), ref _identifyScreensActive, value))
            {
                return;
            }
            if (value)
            {
                // ToList copies the attached devices first, so the loop runs over a fixed list.
                foreach (var device in AttachedPhysicalDevices.ToList())
                {
                    _manager.ShowMonitorIdentificationOverlay(device);
                }
            }
            else
            {
                _manager.HideAllMonitorIdentificationOverlays();
            }
        }
    }

    public ICommand<ScreenArrangementBase> RemoveScreenArrangementCommand { get; }
    public ICommand<ScreenArrangementBase> ToggleScreenEnabledCommand { get; }
    public ICommand<ScreenArrangementType> ChangeArrangementTypeCommand { get; }
    public ICommand<DeviceCommandParameter> AssignDeviceCommand => _deviceSelector.AssignDeviceCommand;
    public ICommand GotFocusCommand { get; }
    public ICommand<ScreenArrangementBase> ActivateScreenArrangementCommand { get; }
    public ICommand<PhysicalDevice> IdentifyScreenCommand => _deviceSelector.IdentifyScreenCommand;
    public ICommand ClearScreenIdentifyCommand { get; }
    public ICommand AddCombinedScreenCommand => _deviceSelector.AddCombinedScreenCommand;
    public ICommand AddEdgeBlendScreenCommand => _deviceSelector.AddEdgeBlendScreenCommand;
    public ICommand ShowHelpCommand { get; }

    public ScreenConfigVM(ICoreManager manager, IDeviceSelectorVM deviceSelector, ICaptureService captureService,
        IHyperlinkService hyperlinkService, IWebSourceProvider webSource)
    {
        _manager = manager;
        _deviceSelector = deviceSelector;
        _removeScreenOperation = new RemoveScreenOperation(new RemoveRecordingScreenValidator(captureService));
        _hyperlinkService = hyperlinkService;
        _webSource = webSource;

        // Backing fields are set directly, so no notifications or cascades fire during
        // construction. The general selection prefers the first audience arrangement, falls back
        // to the first stage one, and stays null when both lists are empty.
        _selectedAudienceScreenArrangement = AudienceArrangementScreens.FirstOrDefault();
        _selectedStageScreenArrangement = StageArrangementScreens.FirstOrDefault();
        _selectedScreenArrangement = _selectedAudienceScreenArrangement ?? _selectedStageScreenArrangement;

        RemoveScreenArrangementCommand = new RelayCommand<ScreenArrangementBase>(OnRemoveScreenArrangement, s => s != null);
        // The can-execute check keeps null out, which the null-forgiving access relies on.
        ToggleScreenEnabledCommand = new RelayCommand<ScreenArrangementBase>(s => s!.IsEnabled = !s.IsEnabled, s => s != null);
        ChangeArrangementTypeCommand = new RelayCommand<ScreenArrangementType>(OnChangeArrangementType, _ => SelectedScreenArrangement != null);
        // Hands the configuration's undo stack to StackChanged listeners whenever the page gains
        // focus.
        GotFocusCommand = new RelayCommand(() => StackChanged?.Invoke(OutputConfiguration.UndoStack));
        ActivateScreenArrangementCommand = new RelayCommand<ScreenArrangementBase>(Select, s => s != null);
        ClearScreenIdentifyCommand = new RelayCommand(() =>
        {
            // The local flag is cleared first, which hides all overlays through its setter, before
            // the device selector clears its own identify state.
            IdentifyScreensActive = false;
            _deviceSelector.ClearScreenIdentifyCommand.Execute(null);
        });
        ShowHelpCommand = new RelayCommand(() => _hyperlinkService.Open(_webSource.ScreenConfiguration));

        AudienceArrangementScreens.CollectionChanged += OnArrangementsChanged;
        StageArrangementScreens.CollectionChanged += OnArrangementsChanged;
    }

    private void OnArrangementsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // These three values are computed from the collections, so their notifications must be
        // raised by hand after any add, remove or replace.
        OnPropertyChanged(nameof(Screens));
        OnPropertyChanged(nameof(EnabledScreenCount));
        OnPropertyChanged(nameof(CanAddMoreScreens));
    }

    private void Select(ScreenArrangementBase? arrangement)
    {
        if (arrangement == null)
        {
            return;
        }
        if (arrangement.ScreenTargetType == ScreenTargetType.Stage)
        {
            // Setting the stage or audience selection moves the general one only when that
            // sub-selection actually changes. The assignment below also covers an arrangement that
            // was already sub-selected while the general selection pointed elsewhere.
            SelectedStageScreenArrangement = arrangement;
        }
        else
        {
            SelectedAudienceScreenArrangement = arrangement;
        }
        SelectedScreenArrangement = arrangement;
    }

    /// <summary>
    /// Any arrangement that is not a stage arrangement is treated as audience.
    /// </summary>
    private ScreenArrangementCollectionBase CollectionOf(ScreenArrangementBase arrangement) =>
        arrangement.ScreenTargetType == ScreenTargetType.Stage ? StageArrangementScreens : AudienceArrangementScreens;

    private void OnRemoveScreenArrangement(ScreenArrangementBase? arrangement)
    {
        // A refused removal leaves all selections untouched; newSelection is used only after
        // success.
        if (arrangement == null || !_removeScreenOperation.Execute(arrangement, CollectionOf(arrangement), out var newSelection))
        {
            return;
        }
        // Every selection that still points at the removed arrangement is cleared before the
        // replacement is chosen. If newSelection is null, Select returns at once and the cleared
        // selections stay null.
        if (arrangement == SelectedAudienceScreenArrangement)
        {
            SelectedAudienceScreenArrangement = null;
        }
        if (arrangement == SelectedStageScreenArrangement)
        {
            SelectedStageScreenArrangement = null;
        }
        if (arrangement == SelectedScreenArrangement)
        {
            SelectedScreenArrangement = null;
        }
        Select(newSelection);
    }

    private void OnChangeArrangementType(ScreenArrangementType type)
    {
        var selected = SelectedScreenArrangement;
        // Choosing the type the arrangement already has does nothing.
        if (selected == null || selected.ArrangementType == type)
        {
            return;
        }
        // Whatever ChangeScreenArrangementType returns is selected. Select routes it to the stage
        // or audience selection by its own target type.
        Select(CollectionOf(selected).ChangeScreenArrangementType(selected, type));
    }
}
