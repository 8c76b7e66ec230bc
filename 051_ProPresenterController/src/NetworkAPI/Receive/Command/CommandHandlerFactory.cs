/*
 * Picks a receive-side handler for each incoming NetworkAPI message. The constructor stores the
 * triggering service and the outgoing command trigger. Missing timers, stage layouts and stage
 * screens fall back to the shared DataVault and OutputVault state. Create builds a fresh handler
 * per message, so handlers keep no state between messages. The two-step trigger handler reads its
 * library, playlist, prop and message collections from DataVault at the moment Create runs, not at
 * construction, so it always sees the current collections.
 */
using Pro.Common.Collections;
using Pro.Common.Nullability;
using ProPresenter.DO;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Timer;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.CommandOneofCase;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
    public class CommandHandlerFactory : ICommandHandlerFactory
    {
        private readonly ITriggering _triggering;
        private readonly IImmutableObservableCollection<TimerData> _timers;
        private readonly StagePresentation _layouts;
        private readonly StageScreenArrangementCollection _stageScreens;
        private readonly Transmit.INetworkCommandTrigger _networkCommandTrigger;

        public CommandHandlerFactory(
            ITriggering triggering,
            Transmit.INetworkCommandTrigger networkCommandTrigger,
            IImmutableObservableCollection<TimerData>? timers = null, 
            StagePresentation? layouts = null,
            StageScreenArrangementCollection? stageScreens = null)
        {
            _triggering = triggering;
            _networkCommandTrigger = networkCommandTrigger;
            // Falls back to the timer document's timers when none are passed in; if there is no
            // timer document, the stored value is null.
            _timers = timers ?? DataVault.TimerDocument?.Timers!;
            _layouts = layouts ?? DataVault.StagePresentation;
            // Only the stage screens go through ThrowWhenNull before being stored; timers and
            // layouts are stored without that check.
            stageScreens = stageScreens ?? OutputVault.StageScreenArrangementCollection;

            stageScreens.ThrowWhenNull();
            _stageScreens = stageScreens;
        }

        /// <summary>
        /// Makes a new handler per message; only Transport, Timer, StageDisplayLayouts and
        /// TwoStepTrigger actions get one, everything else gives null.
        /// </summary>
        public CommandHandlerBase? Create( Pro.SerializationInterop.RVProtoData.NetworkAPI protoNetworkAPI ) => protoNetworkAPI switch
        {
            { CommandCase: Pro.SerializationInterop.RVProtoData.NetworkAPI.CommandOneofCase.Action } =>
            protoNetworkAPI.Action switch
            {
                { CommandCase: Transport } => new TransportCommandHandler( _triggering ),
                { CommandCase: Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.CommandOneofCase.Timer } => new TimerCommandHandler( _triggering, _timers ),
                { CommandCase: StageDisplayLayouts } => new StageCommandHandler( _triggering, _layouts, _stageScreens ),
                { CommandCase: TwoStepTrigger } => new TwoStepTriggerHandler( _triggering, DataVault.LibraryCollection, DataVault.LibraryPlaylistCollection, DataVault.VisualPlaylistCollection, DataVault.AudioPlaylistCollection, DataVault.PropSource, DataVault.Messages, _networkCommandTrigger ),
                _ => null
            },
            _ => null
        };
    }
}
