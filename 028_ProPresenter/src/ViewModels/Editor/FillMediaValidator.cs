using Pro.Common.FileSystem;

namespace ProPresenter.ViewModels.Editor
{
    /// <summary>
    /// A fill shows a picture, so only image and video files pass.
    /// </summary>
    public class FillMediaValidator : IMediaValidator
    {
        public bool IsValid(string mediaFile) => mediaFile.IsVisualMediaFile();
    }
}
