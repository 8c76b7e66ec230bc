namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    public class Image : DownloadableAsset
    {
        public Image()
        { }

        /// <summary>
        /// Discriminator value that marks this DownloadableAsset subtype; it adds no fields.
        /// </summary>
        public const string TYPE_DISCRIMINATOR = "Image";
    }
}
