/*
 * Exposes the stage and audience output switches and the audience looks to a toolbar view, and
 * turns a chosen look into a live-view trigger. The constructor subscribes to change events from
 * the core manager and its output configuration, then copies the current switch values once. From
 * then on, the handlers mirror core changes into this object's notifying properties. LiveLook and
 * Looks read straight through to the output configuration, so only LiveLook changes are raised
 * again here.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO.Looks;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

public class ToolBarVM : NotifyPropertyChangedBase, IToolBarVM
{
    private readonly ICoreManager _coreManager;
    private readonly ITriggering _triggerService;
    private ICaptureVM _captureVM;
    /// <summary>
    /// Cached copy of the core manager's audience switch; it is written only by Initialize and the
    /// change handler, so bindings get change notifications.
    /// </summary>
    private bool _isAudienceEnabled;
    private bool _isStageEnabled;
    public ICaptureVM CaptureVM
    {
        get => _captureVM;
        private set => SetValue(nameof(CaptureVM), ref _captureVM, value);
    }

    public bool IsAudienceEnabled
    {
        get => _isAudienceEnabled;
        private set => SetValue(nameof(IsAudienceEnabled), ref _isAudienceEnabled, value);
    }

    public bool IsStageEnabled
    {
        get => _isStageEnabled;
        private set => SetValue(nameof(IsStageEnabled), ref _isStageEnabled, value);
    }

    /// <summary>
    /// There is no backing field, so every read gets the current value, and binding updates depend
    /// only on OutputConfigurationOnPropertyChanged.
    /// </summary>
    public LiveAudienceLook LiveLook
    {
        get { return _coreManager.OutputConfiguration.LiveLook; }
    }

    public IAudienceLookCollection Looks
    {
        get { return _coreManager.OutputConfiguration.AudienceLooks; }
    }

    public ICommand TriggerLookCommand { get; }

    public ToolBarVM(ICoreManager coreManager, ICaptureVM captureVM, ITriggeringFactory triggeringFactory)
    {
        _coreManager = coreManager;
        // Subscribing before Initialize reads the flags means a change made between the read and
        // the subscription still reaches the handler.
        _coreManager.PropertyChanged += OnCoreManagerPropertyChanged;
        _coreManager.OutputConfiguration.PropertyChanged += OutputConfigurationOnPropertyChanged;
        _captureVM = captureVM;
        // The handlers react only to later changes, so the starting values must be copied here or
        // both flags stay false until the core changes.
        Initialize();

        _triggerService = triggeringFactory.Create(TriggerSource.LiveView);
        TriggerLookCommand = new RelayCommand<AudienceLook>(TriggerLook);
    }

    protected void OnCoreManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // Any other core property name falls through the switch and is ignored.
            case nameof(ICoreManager.AudienceEnable):
                IsAudienceEnabled = _coreManager.AudienceEnable;
                break;
            case nameof(ICoreManager.StageEnable):
                IsStageEnabled = _coreManager.StageEnable;
                break;
        }
    }

    private void Initialize()
    {
        IsStageEnabled = _coreManager.StageEnable;
        IsAudienceEnabled = _coreManager.AudienceEnable;
    }

    private void OutputConfigurationOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // This relies on the output configuration's property having the same name as the
        // view-model's LiveLook; changes to AudienceLooks are not raised again.
        if (e.PropertyName == nameof(IToolBarVM.LiveLook))
        {
            OnPropertyChanged(nameof(IToolBarVM.LiveLook));
        }
    }

    private void TriggerLook(AudienceLook look)
    {
        _triggerService.TriggerAudienceLook(look);
    }
}
