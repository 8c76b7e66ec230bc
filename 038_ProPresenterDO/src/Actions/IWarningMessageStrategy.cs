/*
 * Supplies warning text per action category; some take a name, Default takes the action type, and
 * Capture takes the capture itself.
 */
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Actions.Capture;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Actions
{
	public interface IWarningMessageStrategy
	{
		string AudioInput();
		string Playlist();
		string Media(string name);
		string UnsupportedMedia();
		string MediaFill(string name);
		string Stage();
		string Timer();
		string Look(string name);
		string Communication();
		string Prop();
		string Message();
		string Default(ActionType actionType);
		string Macro();
		string ClearGroup();
		string Capture(ICapture capture);
	}
}
