using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ProPresenter.Controller.Media;
using ContentType = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReferenceInfo.Types.MediaInfo.Types.ContentType;

namespace ProPresenter.Controller.Tests;

// Whether a media reference may have a thumbnail, by the kind of media it advertises.
public class MediaReferenceThumbnailPolicyTests
{
    [Fact]
    public void Still_image_may_have_a_thumbnail_and_audio_may_not()
    {
        Assert.True(MediaReferenceThumbnailPolicy.MayHaveThumbnail(new MediaReferenceInfo { MediaInfo = new() { ContentType = ContentType.StillImage } }));
        Assert.False(MediaReferenceThumbnailPolicy.MayHaveThumbnail(new MediaReferenceInfo { MediaInfo = new() { ContentType = ContentType.Audio } }));
    }
}
