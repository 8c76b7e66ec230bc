/*
 * A playlist cue built around one header action, whose name is kept in step with the cue's name:
 * cue renames go to the action, and action property changes trigger the linked name refresh.
 * Serialization stores the header and name on a protobuf playlist item.
 */
namespace ProPresenter.DO.Cues;

using Pro.Common.Collections;
using Pro.DO.Cueing;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using Actions = Actions;

public class HeaderCue : ProPresenterCue, IHeaderCue
{
    public override CueType Type => CueType.Header;

    #region Properties

    /// <summary>
    /// The first header action among the cue's actions, or null; members below use ! and assume the
    /// constructor added one.
    /// </summary>
    public Actions.HeaderAction? HeaderAction => Actions.FirstOf<Actions.HeaderAction>();

    #endregion

    #region Constructors

    public HeaderCue(Actions.HeaderAction action)
        : base(true)
    {
        AddAction(action);
        Name = action.Name;

        LinkAction(nameof(Name), () => Name = HeaderAction!.Name);
        HookupActionEvents(action);
    }

    #endregion

    /// <summary>
    /// Used by Clone, where CopyProperties supplies the state.
    /// </summary>
    private HeaderCue()
        : base(true)
    {
    }

    public override Cue? Clone()
    {
        return CopyProperties(new HeaderCue());
    }

    private void HookupActionEvents(Actions.HeaderAction? action)
    {
        if (action is null) return;


        action.PropertyChanged += RaiseLinkedValues;
    }

    #region Cue Serialization & Deserialization methods

    protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
    {
        playlistItem.Header = HeaderAction!.ProtoSerializePlaylistItemHeader();
        // A null name is written as an empty string.
        playlistItem.Name = Name ?? string.Empty;
    }

    protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, Pro.DO.Application.ApplicationData applicationData)
    {
        HeaderAction!.ProtoDeserializePlaylistItemHeader(playlistItem.Header);
        Name = playlistItem.Name;
    }

    #endregion

    protected override void OnNameChanged(string? oldName, string? newName)
    {
        HeaderAction!.Name = newName;
    }
}
