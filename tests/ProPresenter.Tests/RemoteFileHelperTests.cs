/*
 * Checks that an action whose image media is valid reports no invalid media type: a test-only
 * image subclass stands in for a file that exists, and the single value emitted for a one-match
 * list is recorded.
 */
using System.Reactive.Linq;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.RemoteFile;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.Tests;

public class RemoteFileHelperTests
{
    /// <summary>An image whose file is there.</summary>
    private sealed class ValidImage : MediaBase
    {
        public override ProPresenter.DO.Media.MediaType MediaType => ProPresenter.DO.Media.MediaType.Image;
        public override MediaBase Clone() => new ValidImage();
        protected override Media ProtoSerialize() => new();
        protected override void ProtoDeserialize(Media protoMedia) { }
    }

    // An action whose image is valid is not reported as invalid local media.
    [Fact]
    public void Valid_media_is_reported_as_no_invalid_media_type()
    {
        var action = new MediaAction(new ValidImage(), null!, null!);
        IReadOnlyList<ActionDownloadItemMatch> matches = [new(action, [])];
        var shown = new List<InvalidMediaType>();

        // The subscription is disposed at once, so the assert relies on the value arriving during
        // Subscribe itself.
        using (Observable.Return(matches).WhenInvalidMediaTypeChanges().Subscribe(shown.Add)) { }

        // Exactly one report, and it is Unknown rather than Local.
        Assert.Equal([InvalidMediaType.Unknown], shown);
    }
}
