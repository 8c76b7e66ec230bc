/*
 * Turns a plan header into a cue whose HeaderAction carries the header's name. Clone builds a new
 * cue from the constructor arguments it captured and then copies this cue's properties onto it. On
 * serialization, the header action is stored in the playlist item's linked data as a HeaderCue. On
 * deserialization, that linked header is read back into the action.
 */
using Pro.Common.Collections;
using Pro.Common.Nullability;
using Pro.DO.Transitions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Application;

namespace ProPresenter.DO.Cues.PCO;

public class PCOHeaderCue : PCOCueBase, IHeaderCue
{
    #region Public properties

    public override PCOItemType PCOItemType => PCOItemType.Header;

    /// <summary>
    /// This looks through Actions on every access, so it is null when no HeaderAction is present.
    /// </summary>
    public HeaderAction HeaderAction => Actions.FirstOf<HeaderAction>();

    #endregion

    // Makes a cue of the same plan header, as the other PCO cues' Clone does from their constructor arguments.
    private readonly Func<PCOHeaderCue> _clone;

    public override Pro.DO.Triggering.Cue Clone() => CopyProperties(_clone());

    public PCOHeaderCue(
      PCOPlanHeader planHeader,
      string planID,
      string serviceID,
      IMediaFactory mediaFactory,
      ITransitionDescriptionCollection transitionDescriptions)
      : base(mediaFactory, new HeaderAction(), planHeader, planID, serviceID, transitionDescriptions) {
        _clone = () => new PCOHeaderCue(planHeader, planID, serviceID, mediaFactory, transitionDescriptions);
        // With no HeaderAction there is nothing to name, so the name check below is skipped.
        if (HeaderAction is null) { return; }
        // A header with a null Name is rejected here, before it can be copied onto the action.
        planHeader.Name.ThrowWhenNull("planHeader.Name");
        HeaderAction.Name = planHeader.Name;
    }
    protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
    {
        base.OnProtoSerializePlaylistItem(playlistItem);
        if (HeaderAction is not null)
        {
            // Only the header action is serialized into LinkedData, wrapped in a new HeaderCue.
            playlistItem.VelreRel.LinkedData = new HeaderCue(HeaderAction).ProtoSerializePlaylistItem();
        }
    }
    protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
    {
        base.OnProtoDeserializePlaylistItem(playlistItem, applicationData);
        // Only HeaderAction is null-checked, so LinkedData is expected to hold a Header whenever
        // the action exists.
        HeaderAction?.ProtoDeserializePlaylistItemHeader(playlistItem.VelreRel.LinkedData.Header);
    }
}
