namespace ProPresenter.ViewModels
{
	using ProPresenter.Controller.NetworkAPI.Transmit;
	using ProPresenter.DO.Settings;
	using ProPresenter.DO.Timer;
	using ProPresenter.UI.ViewModels;

	/// <summary>
	/// View model for timers counting down to a time of day; adds the time format of that time.
	/// </summary>
	public class CountdownToTimeTimerVM : TimerVM, ICountdownToTimeTimerVM
	{
		public CountdownToTimeTimerVM(TimerData timerData, INetworkCommandTrigger linkTrigger, IApp app)
			: base(timerData, linkTrigger, app)
		{
			LinkProperties(nameof(CountdownToTime.TimeFormat), nameof(TimeFormat));
		}

		public TimeFormat TimeFormat
		{
			get => ((CountdownToTime)Source).TimeFormat;
			set => Configure(() => ((CountdownToTime)Source).TimeFormat = value);
		}
	}
}
