/*
 * Creates network commands for timer configuration, per-layer transport control, and stage
 * messages and layouts.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command;

public interface INetworkCommandFactory
{
    INetworkCommand  CreateConfigureTimerCommand    (TimerData timer);
    INetworkCommand  CreatePlayTransportCommand      (ProLayerIndex layer);
    INetworkCommand  CreatePauseTransportCommand     (ProLayerIndex layer);
    /// <summary>
    /// Skip commands take a layer and a number of seconds, while the go-to-end command takes the
    /// seconds remaining to the end.
    /// </summary>
    INetworkCommand  CreateSkipBackwardTransportCommand ( ProLayerIndex layer, int seconds );
    INetworkCommand  CreateSkipForwardTransportCommand( ProLayerIndex layer, int seconds );
    INetworkCommand  CreateGotoEndTransportCommand    ( ProLayerIndex layer, int secondsToEnd );
    /// <summary>
    /// The show message command carries the message text, while the hide command takes no
    /// arguments.
    /// </summary>
    INetworkCommand  CreateStageShowMessageCommand    ( string message  );
    INetworkCommand  CreateStageLayoutCommand    ( StageScreenLayoutMap stageScreenLayoutMap );
    INetworkCommand  CreateStageHideMessageCommand    ();
}
