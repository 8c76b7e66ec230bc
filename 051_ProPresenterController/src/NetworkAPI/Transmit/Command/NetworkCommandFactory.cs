/*
 * Builds outgoing network commands from UI-level objects. It holds the timer list, the stage
 * presentation and the stage screen collection so it can turn objects into the indices the
 * protocol carries. Transport commands only need the layer and value passed in. Timer and stage
 * layout commands look up positions in the stored collections when the command is created, so
 * later changes to those collections do not affect a command that has already been built.
 */
using Pro.Common.Collections;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class NetworkCommandFactory : INetworkCommandFactory
    {
        private readonly IImmutableObservableCollection<ProPresenter.DO.Timer.TimerData> _timers;
        private readonly StagePresentation _layouts;
        private readonly StageScreenArrangementCollection _stageScreens;

        public NetworkCommandFactory(
            IImmutableObservableCollection<TimerData> timers,
            StagePresentation layouts,
            StageScreenArrangementCollection stageScreens)
        {
            _timers = timers;
            _layouts = layouts;
            _stageScreens = stageScreens;
        }

        public INetworkCommand CreateConfigureTimerCommand(TimerData timer)
        {
            // Sends the timer's Source, not the TimerData wrapper. The index is -1 when the
            // factory has no timer collection.
            return new ConfigureTimerCommand(_timers?.IndexOf(timer) ?? -1, timer.Source);
        }

        public INetworkCommand CreatePlayTransportCommand(ProLayerIndex layer) => new PlayCommand(layer);

        public INetworkCommand CreatePauseTransportCommand(ProLayerIndex layer) => new PauseCommand(layer);

        public INetworkCommand CreateSkipBackwardTransportCommand(ProLayerIndex layer, int seconds) => new SkipBackwardCommand(layer, seconds);

        public INetworkCommand CreateSkipForwardTransportCommand(ProLayerIndex layer, int seconds) => new SkipForwardCommand( layer, seconds );

        public INetworkCommand CreateGotoEndTransportCommand( ProLayerIndex layer, int secondsToEnd ) => new GotoEndCommand( layer, secondsToEnd );

        /// <summary>
        /// Each map entry becomes a pair: the screen's position in the stage screen collection and
        /// the layout's position in the default arrangement.
        /// </summary>
        public INetworkCommand CreateStageLayoutCommand( StageScreenLayoutMap stageScreenLayoutMap )
        {
            var assignments = new List<(int, int)>();

            // Takes snapshots so every lookup in the loop uses the same ordering.
            var stageScreens = _stageScreens.ToArray();
            // Layout indices count cues in the default arrangement's order, using each arranged
            // cue's Source.
            var layouts = _layouts.DefaultArrangement.ArrangedCues.Select(a=> a.Source).ToArray();

            // Pairs keep the map's enumeration order; an empty map yields a command with no
            // assignments.
            foreach (var (key, value) in stageScreenLayoutMap)
            {
                var screenIndex = stageScreens.IndexOf(key);
                var layoutIndex = layouts.IndexOf(value);
                
                assignments.Add((screenIndex, layoutIndex));
            }
            
            return new ChangeStageLayoutCommand(assignments);
        }

        public INetworkCommand CreateStageShowMessageCommand( string message ) => new ShowStageMessageCommand(message);

        public INetworkCommand CreateStageHideMessageCommand() => new HideStageMessageCommand();

    }
}
