/*
 * Toolbar view model that copies the core manager's audience and stage enable flags into its own
 * change-notifying properties. It re-raises live-look changes from the output configuration and
 * sends chosen looks through a local trigger service. The constructor subscribes to both change
 * sources before Initialize reads the current flags, so later changes arrive through
 * OnCoreManagerPropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO.Looks;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.ProIntelligence;
using ProPresenter.ViewModels.ProIntelligence;

namespace ProPresenter.ViewModels;

public class ToolBarVM : NotifyPropertyChangedBase, IToolBarVM
{
	private readonly ICoreManager _coreManager;
	private readonly ITriggering _triggerService;

	private ICaptureVM _captureVM;
	private bool _isAudienceEnabled;
	private bool _isStageEnabled;

	public ToolBarVM(
		ICoreManager coreManager,
		ICaptureVM captureVM,
		ITriggeringFactory triggeringFactory,
		IProIntelligenceWindowProvider proIntelligence)
	{
		_coreManager = coreManager;
		((INotifyPropertyChanged)_coreManager).PropertyChanged += OnCoreManagerPropertyChanged;
		((INotifyPropertyChanged)_coreManager.OutputConfiguration).PropertyChanged += OutputConfigurationOnPropertyChanged;
		_captureVM = captureVM;
		Initialize();
		_triggerService = triggeringFactory.Create(TriggerSource.Local);
		TriggerLookCommand = new RelayCommand<AudienceLook>(TriggerLook);
		ProIntelligence = proIntelligence;
		ShowProIntelligenceCommand = new AsyncRelayCommand(proIntelligence.ShowAsync, () => proIntelligence.IsEnabled);
	}

	public ICaptureVM CaptureVM
	{
		get => _captureVM;
		private set => SetValue(ref _captureVM, value);
	}

	public bool IsAudienceEnabled
	{
		get => _isAudienceEnabled;
		private set => SetValue(ref _isAudienceEnabled, value);
	}

	public bool IsStageEnabled
	{
		get => _isStageEnabled;
		private set => SetValue(ref _isStageEnabled, value);
	}

	/// <summary>
	/// Read from the output configuration on every get rather than cached, so re-raising the name
	/// makes bindings fetch the current look.
	/// </summary>
	public LiveAudienceLook LiveLook => _coreManager.OutputConfiguration.LiveLook;

	public IAudienceLookCollection Looks => _coreManager.OutputConfiguration.AudienceLooks;

	public ICommand TriggerLookCommand { get; }
	public IProIntelligenceToolbarVM ProIntelligence { get; }
	public ICommand ShowProIntelligenceCommand { get; }

	protected void OnCoreManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{	
			// nameof yields just "AudienceEnable", matched against the raised name; other property
			// names fall through and are ignored.
			case nameof(_coreManager.AudienceEnable):
				IsAudienceEnabled = _coreManager.AudienceEnable;
				break;
			case nameof(_coreManager.StageEnable):
				IsStageEnabled = _coreManager.StageEnable;
				break;
		}
	}

	private void Initialize()
	{
		IsStageEnabled = _coreManager.StageEnable;
		IsAudienceEnabled = _coreManager.AudienceEnable;
	}

	private void OutputConfigurationOnPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		// Only the LiveLook name is forwarded; changes to AudienceLooks are not re-raised here.
		if (e.PropertyName == nameof(LiveLook))
			OnPropertyChanged(nameof(LiveLook));
	}

	private void TriggerLook(AudienceLook look)
	{
		_triggerService.TriggerAudienceLook(look);
	}
}
