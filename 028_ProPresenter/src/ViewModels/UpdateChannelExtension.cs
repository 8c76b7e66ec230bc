using ProPresenter.DO.Registration.Model;

namespace ProPresenter.ViewModels;

public static class UpdateChannelExtension
{
	/// <summary>
	/// Every value other than Production maps to Beta, and the reverse method does the same.
	/// </summary>
	public static UpdateChannel ToDoUpdateChannel(this UI.ViewModels.UpdateChannel channel)
	{
		return channel == UI.ViewModels.UpdateChannel.Production
			? UpdateChannel.Production
			: UpdateChannel.Beta;
	}
	
	public static UI.ViewModels.UpdateChannel ToVmUpdateChannel(this UpdateChannel channel)
	{
		return channel == UpdateChannel.Production
			? UI.ViewModels.UpdateChannel.Production
			: UI.ViewModels.UpdateChannel.Beta;
	}
}
