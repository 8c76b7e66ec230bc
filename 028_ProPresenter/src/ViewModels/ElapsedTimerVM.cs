namespace ProPresenter.ViewModels
{
	using ProPresenter.Controller.NetworkAPI.Transmit;
	using ProPresenter.DO.Settings;
	using ProPresenter.DO.Timer;
	using ProPresenter.UI.ViewModels;

	/// <summary>
	/// View model for elapsed-time timers; adds whether the timer stops at an end time.
	/// </summary>
	public class ElapsedTimerVM : TimerVM, IElapsedTimerVM
	{
		public ElapsedTimerVM(TimerData timerData, INetworkCommandTrigger linkTrigger, IApp app)
			: base(timerData, linkTrigger, app)
		{
			LinkProperties(nameof(ElapsedTime.HasEndTime), nameof(HasEndTime));
		}

		public bool HasEndTime => ((ElapsedTime)Source).HasEndTime;
	}
}
