namespace ProPresenter.UI.ViewModels.Macros
{
	/// <summary>
	/// This interface exists to allow the presentation layer VMs to send
	/// notifications to the UI without coupling to the UI stuff (i.e., dialog messages)
	/// </summary>
	public interface IMacroPrompt
	{

		/// <summary>
		/// Alerts the user we failed to add a macro due to empty Group Name.
		/// </summary>
		void AlertEmptyGroupName();
	}
}
