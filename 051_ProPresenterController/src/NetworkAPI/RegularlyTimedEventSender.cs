using System.Timers;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.ChangeDirectory;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Sends the current timer values (<c>/v1/timers/current</c>) and the system time
/// (<c>/v1/timer/system_time</c>) once a second. Sending pauses while the workspace directory
/// changes, since the timers are torn down and rebuilt then.
/// </summary>
[Disposable(nameof(_timer), nameof(_changeDirectoryRegistration))]
internal partial class RegularlyTimedEventSender : EventSender
{
  private const double IntervalMS = 1000;

  private readonly IAPIv1Service _service;
  private readonly System.Timers.Timer _timer = new(IntervalMS) { AutoReset = true };
  private readonly IDisposable _changeDirectoryRegistration;

  public RegularlyTimedEventSender(IAPIv1Service service, IChangeDirectoryPrompt changeDirectoryPrompt)
  {
    _service = service;
    _timer.Elapsed += (object? s, ElapsedEventArgs e) => SendTimes();
    _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(_timer.Stop, _timer.Start));
    _timer.Start();
  }

  private void SendTimes()
  {
    OnSend(TimerHandler.CurrentTimersUpdate(TimerHandler.CurrentTimersState(_service.Timers)));
    OnSend(TimerHandler.SystemTime());
  }
}
