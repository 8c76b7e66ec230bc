/*
 * Lets the user add audience screen arrangements, assign physical devices to screens and show
 * identification overlays on monitors. Every command works on the core manager's output
 * configuration. Adding screens depends on CanAddMoreScreens, and so does assigning when a target
 * type is given. Identifying a screen restarts a dispatched five-second periodic timer and shows
 * an overlay. The timer's tick, or ClearScreenIdentifyCommand, hides all overlays and stops the
 * timer, so overlays disappear five seconds after the last identify.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using System.Windows.Input;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.Controller;

namespace ProPresenter.ViewModels.OutputConfiguration;

public class DeviceSelectorVM : NotifyPropertyChangedBase, IDeviceSelectorVM
{
	private readonly RelayCommand _addCombinedScreenCommand;
	private readonly RelayCommand _addEdgeBlendScreenCommand;
	private readonly RelayCommand<DeviceCommandParameter> _assignDeviceCommand;
	private readonly ICoreManager _manager;
	private readonly IPhysicalDeviceProvider _physicalDeviceProvider;
	private ScreenArrangementBase _selectedScreenArrangement;
	private readonly IPeriodicTimer _timer;

	public ScreenArrangementBase SelectedScreenArrangement
	{
		get => _selectedScreenArrangement;
		set => SetValue(ref _selectedScreenArrangement, value);
	}
	public IOutputConfiguration OutputConfiguration { get; }
	public INotifyEnumerableChanged<PhysicalDevice> AttachedPhysicalDevices => _physicalDeviceProvider.AttachedPhysicalDevices;
	public ICommand AddCombinedScreenCommand => _addCombinedScreenCommand;
	public ICommand AddEdgeBlendScreenCommand => _addEdgeBlendScreenCommand;
	public ICommand<DeviceCommandParameter> AssignDeviceCommand => _assignDeviceCommand;
	/// <summary>
	/// A new command object is built on every get, and it can run only while the identify timer is
	/// running, that is, while overlays are up.
	/// </summary>
	public ICommand ClearScreenIdentifyCommand => new RelayCommand(ClearAllOverlays, () => _timer.IsRunning());
	public ICommand<PhysicalDevice> IdentifyScreenCommand => new RelayCommand<PhysicalDevice>(OnIdentifyScreenCommand, d => d != null);
	
	
	public DeviceSelectorVM(ICoreManager manager, IPhysicalDeviceProvider physicalDeviceProvider, ITimerFactory timerFactory)
	{
		_manager = manager;
		_physicalDeviceProvider = physicalDeviceProvider;
		OutputConfiguration = _manager.OutputConfiguration;
		_timer = timerFactory.CreatePeriodicDispatched(TimeSlice.FromSeconds(5), ClearAllOverlays);
		
		_addCombinedScreenCommand = new RelayCommand(AddCombinedScreenCommandExecuted, () => OutputConfiguration.CanAddMoreScreens);
		_addEdgeBlendScreenCommand = new RelayCommand(AddEdgeBlendScreenCommandExecuted, () => OutputConfiguration.CanAddMoreScreens);
		_assignDeviceCommand = new RelayCommand<DeviceCommandParameter>(OnAssignDevice, CanAssignDevice);
	}
	
	private void AddCombinedScreenCommandExecuted()
	{
		// Both add commands create an audience arrangement named with the localized default screen
		// name.
		OutputConfiguration.AudienceArrangementScreens.AddScreenArrangement(
			new CombinedScreenArrangement(ScreenTargetType.Audience, null)
			{
				Name = LocalizedStrings.Get("SCREEN_CONFIGURATION_SCREEN_name")
			});
	}
	
	private void AddEdgeBlendScreenCommandExecuted()
	{
		OutputConfiguration.AudienceArrangementScreens.AddScreenArrangement(new EdgeBlendScreenArrangement(ScreenTargetType.Audience, null)
		{ 
			Name = LocalizedStrings.Get("SCREEN_CONFIGURATION_SCREEN_name") 
		});
	}

	private bool CanAssignDevice(DeviceCommandParameter parameter)
	{
		// A null parameter is refused. When a target type is given, the assignment adds an
		// arrangement of that type, so the screen limit applies; without one, only
		// ScreenConfigHelper decides.
		if (parameter is not null && (!parameter.ScreenTargetType.HasValue || OutputConfiguration.CanAddMoreScreens))
		{
			return ScreenConfigHelper.CanAssignDevice(
				parameter.Device,
				parameter.Mode,
				parameter.TargetRectangle);
		}

		return false;
	}
	
	private void OnAssignDevice(DeviceCommandParameter parameter)
	{
		// The callback adds the device as a new arrangement in the collection for the target type
		// and selects it. It reads ScreenTargetType.Value, so it depends on a target type being
		// set whenever ScreenConfigHelper invokes it.
		ScreenConfigHelper.AssignDevice(
			OutputConfiguration.ArrangementScreens,
			Enumerable.Empty<DeviceBase>(),
			parameter.ScreenTargetType,
			parameter.TargetRectangle,
			parameter.Device,
			parameter.Mode,
			d => SelectedScreenArrangement = GetArrangementCollection(parameter.ScreenTargetType.Value).AddScreenArrangement(parameter.Device));
	}

	/// <summary>
	/// Only Audience and Stage have collections; any other value throws NotSupportedException.
	/// </summary>
	private ScreenArrangementCollectionBase GetArrangementCollection(ScreenTargetType targetType) => targetType switch
	{
		ScreenTargetType.Audience => OutputConfiguration.AudienceArrangementScreens,
		ScreenTargetType.Stage => OutputConfiguration.StageArrangementScreens,
		_ => throw new NotSupportedException("Unknown arrangement type")
	};
	
	private void ClearAllOverlays()
	{
		_manager.HideAllMonitorIdentificationOverlays();
		_timer.Stop();
	}

	private void OnIdentifyScreenCommand(PhysicalDevice physicalDevice)
	{
		// Stopping and then starting restarts the five-second countdown, so identifying another
		// screen keeps the earlier overlays up until five seconds after the latest identify.
		_timer.Stop();
		_timer.Start();
		_manager.ShowMonitorIdentificationOverlay(physicalDevice);
	}
}
