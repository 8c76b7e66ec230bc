/*
 * Converts between the controller's OutputDestination and the remote JSON Destination enum in both
 * directions. Only the presentation and announcement outputs have a counterpart here.
 */
using System;

using ProPresenter.DO;

namespace ProPresenter.Controller.Remote.Apps;

public static class DesintationExtenstions
{
    /// <summary>
    /// Only Presentation and Announcement are mapped; any other destination throws NotSupportedException.
    /// </summary>
    public static Destination Encode(this OutputDestination outputDestination)
    {
        switch (outputDestination)
        {
            case OutputDestination.Presentation: return Destination.Presentation;
            case OutputDestination.Announcement: return Destination.Announcement;

            // PresentationEncoder and DocumentPlaylistItemEncoder call Encode on a cue's
            // destination, so a cue with any other destination makes their encoding throw.
            default: throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Inverse of Encode.
    /// </summary>
    public static OutputDestination Decode(this Destination destination)
    {
        switch (destination)
        {
            case Destination.Presentation: return OutputDestination.Presentation;
            case Destination.Announcement: return OutputDestination.Announcement;

            default: throw new NotSupportedException();
        }
    }
}
