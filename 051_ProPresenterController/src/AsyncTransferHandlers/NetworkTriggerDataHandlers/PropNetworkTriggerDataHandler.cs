/*
 * Resolves a network identifier to a prop and returns the prop's slide action as a
 * NetworkTriggerDataItem. Before that, Handle adds a clone of the prop's custom slide to the
 * operation's slide pool and attaches prop cue info, using the slide taken from the prop's
 * serialized form.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.Controller.Triggering;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;

/// <summary>
/// This will handle requests for network trigger data with props
/// </summary>
public class PropNetworkTriggerDataHandler : INetworkTriggerDataHandler
{
    private readonly IPropSource _props;
    #region Initialization
    /// <summary>
    /// Initializes a new instance of <see cref="PropNetworkTriggerDataHandler"/>
    /// </summary>
    /// <param name="props">The prop source object</param>
    public PropNetworkTriggerDataHandler(IPropSource props)
    {
        _props = props;
    }
    #endregion Initialization

    #region Implementation of INetworkTriggerDataHandler
    /// <inheritdoc />
    public NetworkTriggerDataItem? Handle(NetworkIdentifier id, ITriggerOperation op)
    {
        if (_props == null)
        {
            return null;
        }
        var prop = id.FindItem(_props.FlatCollection);
        if (prop != null)
        {
            // If the prop has no slide action, or its slide is not a CustomSlide, AddSlide
            // receives null.
            op.SlidePool.AddSlide((prop.SlideAction?.Slide as CustomSlide)?.Clone(null, true, false, true, true));
            op.AttachPropCueInfo(prop, TriggerHelper.GetSlide(prop.Serialize()));
        }
        var action = prop?.SlideAction;
        // When no prop matches, the operation is left untouched and null is returned; a matched
        // prop without a slide action also yields null.
        return action?.ToTriggerDataItem();
    }
    #endregion Implementation of INetworkTriggerDataHandler
}
