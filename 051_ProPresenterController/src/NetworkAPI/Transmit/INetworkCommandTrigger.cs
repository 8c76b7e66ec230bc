/*
 * Pairs a TriggerCommand event with On methods for stage, timer, transport and preroll events,
 * closely matching the operations of the network command factory.
 */
using System;

using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI.Transmit;

public interface INetworkCommandTrigger
{
	/// <summary>
	/// Subscribers receive INetworkCommand objects and call GetCommandProto to get the protobuf
	/// message to send.
	/// </summary>
	event Action<Command.INetworkCommand> TriggerCommand;
	void   OnChangeStageLayout(StageScreenLayoutMap stageScreenLayoutMap);
    void   OnConfigureTimer ( TimerData timer );
    void   OnGotoEnd( ProLayerIndex layer, int secondsToEnd );
    void   OnHideStageMessage();
    void   OnPause ( ProLayerIndex layer );
    void   OnPlay ( ProLayerIndex layer );
    /// <summary>Tells the linked machine that asked for a preroll whether it succeeded.</summary>
    void   OnPrerollComplete ( int clientID, bool failed );

    void   OnShowStageMessage ( string message );

    /// <summary>
    /// Skip methods take a layer and a seconds count, matching the factory's skip commands.
    /// </summary>
    void  OnSkipBackward ( ProLayerIndex layer, int seconds );
    void  OnSkipForward  ( ProLayerIndex layer, int seconds );
}
