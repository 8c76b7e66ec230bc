/*
 * Turns local actions into outgoing network commands through TriggerCommand, which carries
 * INetworkCommand objects to listeners. The nine On methods match the nine INetworkCommandFactory
 * creators one to one, with the same parameters: stage layout, timer, play, pause, both skips, go
 * to end, and show or hide stage message.
 */
using ProPresenter.Controller.NetworkAPI.Transmit.Command;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using System;

namespace ProPresenter.Controller.NetworkAPI.Transmit;

public interface INetworkCommandTrigger
{
	event Action<INetworkCommand> TriggerCommand;

	void OnChangeStageLayout(StageScreenLayoutMap stageScreenLayoutMap);

	void OnConfigureTimer(TimerData timer);

	void OnGotoEnd(ProLayerIndex layer, int secondsToEnd);

	void OnHideStageMessage();

	void OnPause(ProLayerIndex layer);

	void OnPlay(ProLayerIndex layer);

	void OnShowStageMessage(string message);

	void OnSkipBackward(ProLayerIndex layer, int seconds);

	void OnSkipForward(ProLayerIndex layer, int seconds);
}
