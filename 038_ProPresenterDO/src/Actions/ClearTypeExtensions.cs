/*
 * Translates ClearType to and from two other forms of a clear target: the protobuf Action record
 * and the entity model. Each form pairs a target layer with a content destination.
 * ClearType.Announcement has no layer of its own, so it is sent as layer All with destination
 * Announcement and recognised on the way back by its destination. The proto pair throws
 * NotSupportedException on values it does not list, while the entity pair falls back to All.
 */
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Actions;

public static class ClearTypeExtensions
{

	#region Proto Serialization

	public static Action.Types.ClearType.Types.ClearTargetLayer ToProtoClearTargetLayer(this ClearType clearType, out Action.Types.ContentDestination destination)
	{
		// Stage is the destination for every type except Announcement.
		destination = Action.Types.ContentDestination.Stage;
		if (clearType == ClearType.Announcement)
		{
			destination = Action.Types.ContentDestination.Announcement;
		}

		// Four names differ between the forms: Background is Media, LiveVideo is Video, Slide is
		// Presentation and ToLogo is Announcements. The Announcements layer is distinct from the
		// Announcement destination.
		return clearType switch
			   {
				   ClearType.All => Action.Types.ClearType.Types.ClearTargetLayer.All,
				   ClearType.Audio => Action.Types.ClearType.Types.ClearTargetLayer.Audio,
				   ClearType.AudioEffects => Action.Types.ClearType.Types.ClearTargetLayer.AudioEffects,
				   ClearType.Background => Action.Types.ClearType.Types.ClearTargetLayer.Media,
				   ClearType.LiveVideo => Action.Types.ClearType.Types.ClearTargetLayer.Video,
				   ClearType.Props => Action.Types.ClearType.Types.ClearTargetLayer.Props,
				   ClearType.Messages => Action.Types.ClearType.Types.ClearTargetLayer.Messages,
				   ClearType.Slide => Action.Types.ClearType.Types.ClearTargetLayer.Presentation,
				   ClearType.ToLogo => Action.Types.ClearType.Types.ClearTargetLayer.Announcements,
				   ClearType.Announcement => Action.Types.ClearType.Types.ClearTargetLayer.All,

				   _ => throw new NotSupportedException()
			   };
	}

	public static ClearType ToClearType(this Action.Types.ClearType.Types.ClearTargetLayer protoClearTargetLayer)
	{
		// Reads the layer only; ClearAction.Deserialize checks the destination afterwards to
		// recover Announcement. Example: layer Media gives Background.
		return protoClearTargetLayer switch
			   {
				   Action.Types.ClearType.Types.ClearTargetLayer.All => ClearType.All,
				   Action.Types.ClearType.Types.ClearTargetLayer.Audio => ClearType.Audio,
				   Action.Types.ClearType.Types.ClearTargetLayer.AudioEffects => ClearType.AudioEffects,
				   Action.Types.ClearType.Types.ClearTargetLayer.Media => ClearType.Background,
				   Action.Types.ClearType.Types.ClearTargetLayer.Video => ClearType.LiveVideo,
				   Action.Types.ClearType.Types.ClearTargetLayer.Props => ClearType.Props,
				   Action.Types.ClearType.Types.ClearTargetLayer.Messages => ClearType.Messages,
				   Action.Types.ClearType.Types.ClearTargetLayer.Presentation => ClearType.Slide,
				   Action.Types.ClearType.Types.ClearTargetLayer.Announcements => ClearType.ToLogo,

				   _ => throw new NotSupportedException()
			   };
	}

	#endregion

	public static Pro.Entity.IAction.Types.ClearType ToEntityClearType(this ClearType type)
	{
		// Same layer table as the proto mapping, but an unlisted type becomes All instead of
		// throwing.
		var layer = type switch
					{
						ClearType.All => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.All,
						ClearType.Audio => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Audio,
						ClearType.AudioEffects => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.AudioEffects,
						ClearType.Background => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Media,
						ClearType.LiveVideo => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Video,
						ClearType.Props => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Props,
						ClearType.Messages => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Messages,
						ClearType.Slide => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Presentation,
						ClearType.ToLogo => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Announcements,
						ClearType.Announcement => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.All,
						_ => Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.All
					};

		var destination = Pro.Entity.IAction.Types.ContentDestination.Stage;
		if (type == ClearType.Announcement)
		{
			destination = Pro.Entity.IAction.Types.ContentDestination.Announcement;
		}

		// Built as a new value on each call; ClearAction's binder writes it into the entity's
		// Clear data.
		return new Pro.Entity.IAction.Types.ClearType(TargetLayer: layer, ContentDestination: destination);
	}

	public static ClearType ToClearType(this Pro.Entity.IAction.Types.ClearType clearType)
	{
		var layer = clearType.TargetLayer;
		// The destination is tested before the layer, so (All, Announcement) returns Announcement;
		// with Stage the layer decides, for example Video gives LiveVideo.
		if (clearType.ContentDestination == Pro.Entity.IAction.Types.ContentDestination.Announcement)
		{
			return ClearType.Announcement;
		}

		return layer switch
			   {
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.All => ClearType.All,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Audio => ClearType.Audio,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Media => ClearType.Background,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Video => ClearType.LiveVideo,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Props => ClearType.Props,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Presentation => ClearType.Slide,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Announcements => ClearType.ToLogo,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.Messages => ClearType.Messages,
				   Pro.Entity.IAction.Types.ClearType.Types.ClearTargetLayer.AudioEffects => ClearType.AudioEffects,
				   _ => ClearType.All
			   };
	}
}
