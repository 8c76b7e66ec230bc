/*
 * Sticker asset that adds only its own type discriminator.
 */
namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    public class Sticker : DownloadableAsset
    {
        public Sticker()
        { }

        public const string TYPE_DISCRIMINATOR = "Sticker";
    }
}
