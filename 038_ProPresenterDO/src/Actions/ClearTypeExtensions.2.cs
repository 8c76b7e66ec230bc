/*
 * Converts the app's ClearType enum to and from three other forms: the proto clear target layer
 * with a separate content destination, the API clear-group layer type, and the entity ClearType
 * object that pairs a target layer with a content destination. In the proto and entity forms,
 * Announcement has no layer of its own. It is written as the all-layers target with an
 * Announcement destination. The entity reverse method recovers it from the destination, but the
 * proto reverse method receives only the layer, so AllLayers comes back as All. The proto methods
 * throw on unlisted values, while the API and entity methods fall back to a default value.
 */
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.Entity.IAction;

namespace ProPresenter.DO.Actions
{
  /// <summary>
  /// Each method is an extension on its source type, so a conversion reads as value.ToX(); the
  /// methods keep no state and can be called in any order.
  /// </summary>
  public static class ClearTypeExtensions
  {
    /// <summary>
    /// Converts the <see cref="ClearType" /> to the proto type representation.
    /// </summary>
    /// <param name="destination">Specifies if destination for the clear action is the announcement or normal.</param>
    /// <returns>Proto type representation of the <see cref="ClearType" />.</returns>
    public static Action.Types.ClearType.Types.ClearTargetLayer ToProtoClearTargetLayer(this ClearType clearType, out Action.Types.ContentDestination destination)
    {
      // Set before the switch so every non-throwing path leaves the out parameter assigned; only
      // the Announcement case replaces this Normal default.
      destination = Action.Types.ContentDestination.Normal;

      switch (clearType)
      {
        case ClearType.All:
          return Action.Types.ClearType.Types.ClearTargetLayer.AllLayers;
        case ClearType.Audio:
          return Action.Types.ClearType.Types.ClearTargetLayer.Audio;
        case ClearType.AudioEffects:
          return Action.Types.ClearType.Types.ClearTargetLayer.AudioEffects;
        case ClearType.Background:
          return Action.Types.ClearType.Types.ClearTargetLayer.Background;
        case ClearType.LiveVideo:
          return Action.Types.ClearType.Types.ClearTargetLayer.LiveVideo;
        case ClearType.Props:
          return Action.Types.ClearType.Types.ClearTargetLayer.Props;
        case ClearType.Messages:
          return Action.Types.ClearType.Types.ClearTargetLayer.Messages;
        case ClearType.Slide:
          return Action.Types.ClearType.Types.ClearTargetLayer.Slide;
        case ClearType.ToLogo:
          return Action.Types.ClearType.Types.ClearTargetLayer.ToLogo;
        // Announcement reuses the all-layers target and is told apart only by the out destination,
        // so ClearType.Announcement yields AllLayers with destination Announcement.
        case ClearType.Announcement:
          destination = Action.Types.ContentDestination.Announcement;
          return Action.Types.ClearType.Types.ClearTargetLayer.AllLayers;
        default:
          // Any ClearType not listed above throws here instead of mapping to a default, so callers
          // must handle the exception or pass only listed values.
          throw new System.NotSupportedException();
      }
    }

    /// <summary>
    /// Converts the proto type representation to the <see cref="ClearType" /> instance.
    /// </summary>
    /// <returns><see cref="ClearType" /> equivalent to the proto.</returns>
    public static ClearType ToClearType(this Action.Types.ClearType.Types.ClearTargetLayer protoClearTargetLayer)
    {
      // Only the layer is passed in, so there is no destination to inspect and no path here
      // returns ClearType.Announcement.
      switch (protoClearTargetLayer)
      {
        // AllLayers always maps to All, so an Announcement sent through ToProtoClearTargetLayer
        // does not round-trip through this method.
        case Action.Types.ClearType.Types.ClearTargetLayer.AllLayers:
          return ClearType.All;
        case Action.Types.ClearType.Types.ClearTargetLayer.Audio:
          return ClearType.Audio;
        case Action.Types.ClearType.Types.ClearTargetLayer.AudioEffects:
          return ClearType.AudioEffects;
        case Action.Types.ClearType.Types.ClearTargetLayer.Background:
          return ClearType.Background;
        case Action.Types.ClearType.Types.ClearTargetLayer.LiveVideo:
          return ClearType.LiveVideo;
        case Action.Types.ClearType.Types.ClearTargetLayer.Props:
          return ClearType.Props;
        case Action.Types.ClearType.Types.ClearTargetLayer.Messages:
          return ClearType.Messages;
        case Action.Types.ClearType.Types.ClearTargetLayer.Slide:
          return ClearType.Slide;
        case Action.Types.ClearType.Types.ClearTargetLayer.ToLogo:
          return ClearType.ToLogo;
        default:
          // Unlisted proto layers throw, the same as in the forward proto conversion.
          throw new System.NotSupportedException();
      }
    }

    /// <summary>
    /// Maps the API layer type directly, Announcement included, because the API form has its own
    /// Announcement value; no case here produces All or ToLogo.
    /// </summary>
    public static ClearType ToClearType(this API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType protoAPILayerType)
    {
      switch (protoAPILayerType)
      {
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Audio:
          return ClearType.Audio;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.AudioEffects:
          return ClearType.AudioEffects;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Props:
          return ClearType.Props;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Messages:
          return ClearType.Messages;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Slide:
          return ClearType.Slide;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Announcement:
          return ClearType.Announcement;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Background:
          return ClearType.Background;
        case API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.LiveVideo:
          return ClearType.LiveVideo;
        default:
          // Any API value without a case above falls back to Slide rather than throwing.
          return ClearType.Slide;
      }
    }

    /// <summary>
    /// ClearType.All and ClearType.ToLogo have no case here and reach the default, so ClearType.All
    /// becomes the API Slide layer and converting it back gives Slide, not All.
    /// </summary>
    public static API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType ToProtoAPILayerType(this ClearType clearType)
    {
      switch (clearType)
      {
        case ClearType.Audio:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Audio;
        case ClearType.AudioEffects:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.AudioEffects;
        case ClearType.Background:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Background;
        case ClearType.LiveVideo:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.LiveVideo;
        case ClearType.Props:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Props;
        case ClearType.Messages:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Messages;
        case ClearType.Slide:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Slide;
        case ClearType.Announcement:
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Announcement;
        default:
          // The same Slide fallback also covers any other unlisted ClearType value.
          return API_v1_ClearGroup.Types.API_v1_ClearGroupLayerType.Slide;
      }
    }

    /// <summary>
    /// Builds the entity clear type, using the same pairing as the proto conversion: Announcement
    /// becomes AllLayers with the Announcement destination, and every other value keeps the Global
    /// destination.
    /// </summary>
    public static IAction.Types.ClearType ToEntityClearType(this ClearType type)
    {
      // Global is the destination for every value except Announcement, which the check below
      // replaces after the layer is chosen.
      var contentDestination = IAction.Types.ContentDestination.Global;
      var targetLayer = type switch
      {
        ClearType.All => IAction.Types.ClearType.Types.ClearTargetLayer.All,
        ClearType.Audio => IAction.Types.ClearType.Types.ClearTargetLayer.Audio,
        ClearType.AudioEffects => IAction.Types.ClearType.Types.ClearTargetLayer.AudioEffects,
        ClearType.Background => IAction.Types.ClearType.Types.ClearTargetLayer.Background,
        ClearType.LiveVideo => IAction.Types.ClearType.Types.ClearTargetLayer.LiveVideo,
        ClearType.Props => IAction.Types.ClearType.Types.ClearTargetLayer.Prop,
        ClearType.Messages => IAction.Types.ClearType.Types.ClearTargetLayer.Messages,
        ClearType.Slide => IAction.Types.ClearType.Types.ClearTargetLayer.Slide,
        ClearType.ToLogo => IAction.Types.ClearType.Types.ClearTargetLayer.Logo,
        ClearType.Announcement => IAction.Types.ClearType.Types.ClearTargetLayer.All,
        _ => IAction.Types.ClearType.Types.ClearTargetLayer.All
      };

      // This destination check is what separates Announcement from All, since both map to the
      // All target.
      if (type == ClearType.Announcement)
        contentDestination = IAction.Types.ContentDestination.Announcements;

      // The layer and destination are passed together so the pair carries the Announcement
      // distinction that the layer alone cannot.
      return new IAction.Types.ClearType(targetLayer, contentDestination);
    }

    /// <summary>
    /// Reverses ToEntityClearType by checking the destination first and then mapping the target
    /// layer.
    /// </summary>
    public static ClearType ToClearType(this IAction.Types.ClearType clearType)
    {
      // The layer is read up front but is only used when the destination is not Announcements.
      var targetLayer = clearType.TargetLayer;

      // This check runs before the layer switch, so any Announcements destination gives
      // Announcement whatever the layer; for example, Slide with Announcements still returns
      // Announcement.
      if (clearType.ContentDestination == IAction.Types.ContentDestination.Announcements)
        return ClearType.Announcement;

      // The entity layer names differ from the app names: Prop maps to Props and Logo maps to
      // ToLogo. Any layer not listed falls back to All.
      return targetLayer switch
      {
        IAction.Types.ClearType.Types.ClearTargetLayer.All => ClearType.All,
        IAction.Types.ClearType.Types.ClearTargetLayer.Audio => ClearType.Audio,
        IAction.Types.ClearType.Types.ClearTargetLayer.Background => ClearType.Background,
        IAction.Types.ClearType.Types.ClearTargetLayer.LiveVideo => ClearType.LiveVideo,
        IAction.Types.ClearType.Types.ClearTargetLayer.Prop => ClearType.Props,
        IAction.Types.ClearType.Types.ClearTargetLayer.Slide => ClearType.Slide,
        IAction.Types.ClearType.Types.ClearTargetLayer.Logo => ClearType.ToLogo,
        IAction.Types.ClearType.Types.ClearTargetLayer.Messages => ClearType.Messages,
        IAction.Types.ClearType.Types.ClearTargetLayer.AudioEffects => ClearType.AudioEffects,
        _ => ClearType.All,
      };
    }
  }
}
