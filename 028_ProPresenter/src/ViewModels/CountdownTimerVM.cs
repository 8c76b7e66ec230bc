/*
 * Gives countdown timers their own view model type; it adds no behaviour and passes the timer
 * data, network command trigger and app straight to TimerVM.
 */
namespace ProPresenter.ViewModels
{
	using Pro.Common;
	using Pro.Search;
	using Pro.UI.Components;

	using ProPresenter.DO.Settings;
	using ProPresenter.UI.ViewModels;
	using ProPresenter.DO.Timer;
	using ProPresenter.DO.Actions;

	using Pro.Common.Time;
    using ProPresenter.Controller.NetworkAPI.Transmit;

	public class CountdownTimerVM : TimerVM
	{
		public CountdownTimerVM(TimerData timerData, INetworkCommandTrigger linkTrigger, IApp app)
			: base(timerData, linkTrigger, app)
		{
		}
	}
}
