/*
 * Builds timecode item view models for triggerable items, giving each new one the timecode service
 * held by the factory.
 */
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Timecode;

public class TimecodeItemVMFactory : ITimecodeItemVMFactory
{
	private readonly ITimecodeService _timecodeService;

	public TimecodeItemVMFactory(ITimecodeService timecodeService)
	{
		_timecodeService = timecodeService;
	}

	public ITimecodeItemVM Create(ITimeTriggerable item)
	{
		return new TimecodeItemVM(item, _timecodeService);
	}
}
