/*
 * Describes an intro media file: the constructor resolves the path to a full path and classifies
 * it as video or image, throwing NotSupportedException otherwise.
 */
using System;
using System.IO;
using Pro.Common.FileSystem;

namespace ProPresenter.UI.ViewModels.Welcome;

public class IntroContent : IIntroContent
{
    public ContentType Type { get; }
    
    public string Source { get; }

    public IntroContent(string source)
    {
        Source = Path.GetFullPath(source);
        Type   = GetContentType(Source);
    }

    private static ContentType GetContentType(string source)
    {
        // Video is tested first, so a path passing both checks counts as video.
        if (source.IsVideoFile())
        {
            return ContentType.Video;
        }
        
        if (source.IsImageFile())
        {
            return ContentType.Image;
        }

        throw new NotSupportedException();
    }
}
