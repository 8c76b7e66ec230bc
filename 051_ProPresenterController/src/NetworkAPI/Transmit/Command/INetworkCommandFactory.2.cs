/*
 * Builds INetworkCommand objects for timer configuration, per-layer transport control, stage
 * messages and stage layout changes. Each creator returns a command whose proto comes from
 * GetCommandProto.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command;

public interface INetworkCommandFactory
{
	INetworkCommand CreateConfigureTimerCommand(TimerData timer);

	INetworkCommand CreatePlayTransportCommand(ProLayerIndex layer);
	
	INetworkCommand CreatePauseTransportCommand(ProLayerIndex layer);

	/// <summary>
	/// The skip direction is set by which method is called, and both take the layer and a second
	/// count.
	/// </summary>
	INetworkCommand CreateSkipBackwardTransportCommand(ProLayerIndex layer, int seconds);

	INetworkCommand CreateSkipForwardTransportCommand(ProLayerIndex layer, int seconds);

	INetworkCommand CreateGotoEndTransportCommand(ProLayerIndex layer, int secondsToEnd);

	INetworkCommand CreateStageShowMessageCommand(string message);

	INetworkCommand CreateStageLayoutCommand(StageScreenLayoutMap stageScreenLayoutMap);

	INetworkCommand CreateStageHideMessageCommand();
}
