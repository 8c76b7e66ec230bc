/*
 * Raises events when media cues trigger, when a media trigger is requested, when a trigger ends,
 * and when media clears.
 */
using System;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;

namespace ProPresenter.ViewModels.TransportStatus;

public interface ITransportMediaProvider
{
    event Action<MediaCue, MediaAction, PlaybackMarkerCollection> MediaTriggered;
    event Action<MediaAction, ulong> MediaTriggerRequested;
    event Action<ulong> TriggerEnded;
    event Action MediaCleared;
}
