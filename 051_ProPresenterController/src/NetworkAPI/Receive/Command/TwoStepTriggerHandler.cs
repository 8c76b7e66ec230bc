/*
 * Handles the two-step trigger action, which arrives as either a preroll or an activate operation
 * tagged with a client ID. On preroll it builds a fresh handler for the kind of target.
 * Presentation, media, video input and audio share TriggerCommandHandler, while props and messages
 * get their own handlers. It then calls that handler's two-step Handle. If no handler fits, or the
 * handler reports failure, the network command trigger is told at once that the preroll for that
 * client is complete. On activate, the client ID and the scaled render time go to
 * ITriggering.TriggerActivate. Any other operation is ignored.
 */
namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

using DO.Librarian;
using DO.Messages;
using DO.Playlists;
using DO.Presentation;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types;
using Action = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action;

public class TwoStepTriggerHandler(
    ITriggering triggering,
    LibraryCollection libraries,
    LibraryPlaylistCollection playlists,
    VisualPlaylistCollection visualPlaylists,
    AudioPlaylistCollection audioPlaylists,
    DO.Props.IPropSource props,
    MessageCollection messages,
    NetworkAPI.Transmit.INetworkCommandTrigger networkCommandTrigger)
    : CommandHandlerBase(triggering)
{
    private readonly LibraryCollection _libraries = libraries;
    private readonly LibraryPlaylistCollection _playlists = playlists;
    private readonly VisualPlaylistCollection _visualPlaylists = visualPlaylists;
    private readonly AudioPlaylistCollection _audioPlaylists = audioPlaylists;
    private readonly DO.Props.IPropSource _props = props;
    private readonly MessageCollection _messages = messages;
    private readonly NetworkAPI.Transmit.INetworkCommandTrigger _networkCommandTrigger = networkCommandTrigger;

    public override void Handle(Action command)
    {
        Action.Types.API_TwoStepTrigger.Types.Operation commandOperation = command.TwoStepTrigger.Operation;
        int clientID = (int)command.TwoStepTrigger.Id;
        switch (commandOperation)
        {
            case Action.Types.API_TwoStepTrigger.Types.Operation.Preroll: // Preroll
                // Stays null for a data case not listed below, which then takes the
                // immediate-completion path.
                CommandHandlerBase? triggerHandler = null;

                switch (command.TwoStepTrigger.TriggerDataCase)
                {
                    case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Presentation:
                    case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Media:
                    case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.VideoInput:
                    case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Audio:
                        triggerHandler = new TriggerCommandHandler(this.Triggering, this._libraries, this._playlists, this._visualPlaylists, this._audioPlaylists);
                        break;
                    case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Prop:
                        triggerHandler = new PropCommandHandler(this.Triggering, this._props);
                        break;
                    case Action.Types.API_TwoStepTrigger.TriggerDataOneofCase.Message:
                        triggerHandler = new MessageCommandHandler(this.Triggering, this._messages);
                        break;
                }

                // When the handler succeeds, nothing is reported from here and the method just
                // breaks out.
                if (triggerHandler == null || !triggerHandler.Handle(command.TwoStepTrigger))
                {
                    // The null-conditional call skips the report when no network command trigger
                    // was supplied.
                    this._networkCommandTrigger?.OnPrerollComplete(clientID, true);
                    return;
                }

                break;

            case Action.Types.API_TwoStepTrigger.Types.Operation.Activate: // Activate
                // RenderTime is divided by 1e9 as a double, so 2,500,000,000 becomes 2.5.
                this.Triggering.TriggerActivate(clientID, command.TwoStepTrigger.RenderTime / 1e9);
                break;
        }
    }
}
