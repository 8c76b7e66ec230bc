/*
 * Video asset that adds only its own type discriminator.
 */
namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    public class Video : DownloadableAsset
    {
        public Video()
        { }

        public const string TYPE_DISCRIMINATOR = "Video";
    }
}
