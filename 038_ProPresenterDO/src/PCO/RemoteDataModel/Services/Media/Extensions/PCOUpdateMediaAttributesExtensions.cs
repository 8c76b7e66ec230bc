/*
 * Maps the update request's media type enum onto the remote model's MediaType, so values chosen
 * for an update can be sent in the format the API model uses. The mapping is one-to-one for all
 * eleven listed values.
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Media.Extensions;

public static class PCOUpdateMediaAttributesExtensions
{
    public static MediaType ToTransmissionType(this PCOUpdateMediaAttributes.MediaTypeValue mediaType)
    {
        // Any value outside the eleven arms, such as an integer cast to the enum, reaches the
        // default arm and throws ArgumentOutOfRangeException naming the value.
        return mediaType switch
        {
            PCOUpdateMediaAttributes.MediaTypeValue.Audio => MediaType.Audio,
            PCOUpdateMediaAttributes.MediaTypeValue.BackgroundAudio => MediaType.BackgroundAudio,
            PCOUpdateMediaAttributes.MediaTypeValue.BackgroundImage => MediaType.BackgroundImage,
            PCOUpdateMediaAttributes.MediaTypeValue.BackgroundVideo => MediaType.BackgroundVideo,
            PCOUpdateMediaAttributes.MediaTypeValue.Countdown => MediaType.Countdown,
            PCOUpdateMediaAttributes.MediaTypeValue.Document => MediaType.Document,
            PCOUpdateMediaAttributes.MediaTypeValue.Drama => MediaType.Drama,
            PCOUpdateMediaAttributes.MediaTypeValue.Image => MediaType.Image,
            PCOUpdateMediaAttributes.MediaTypeValue.Powerpoint => MediaType.Powerpoint,
            PCOUpdateMediaAttributes.MediaTypeValue.SongVideo => MediaType.SongVideo,
            PCOUpdateMediaAttributes.MediaTypeValue.Video => MediaType.Video,
            _ => throw new ArgumentOutOfRangeException(
                nameof(mediaType), $"Could not find a value to use for {mediaType}")
        };
    }
}
