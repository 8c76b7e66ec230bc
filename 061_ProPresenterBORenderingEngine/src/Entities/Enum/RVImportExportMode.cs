/*
 * Bit values for import and export formats, where each bundle option holds its own bit so that
 * options can be combined with bitwise OR.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVImportExportMode
    {
        ProFormat = 0x0,
        TextFormat = 0x01,
        BundleFormatWithBackgroundMusic = 0x02,
        BundleFormatWithBackgroundMovies = 0x04,
        BundleFormatWithBackgroundPictures = 0x08,
        BundleFormatWithForegroundMusic = 0x10,
        BundleFormatWithForegroundMovies = 0x20,
        BundleFormatWithForegroundPictures = 0x40,
        /// <summary>
        /// BundleFormat joins the six bundle bits, 0x02 through 0x40, into 0x7E (2+4+8+16+32+64 =
        /// 126); ProFormat is 0 and so sets no bit.
        /// </summary>
        BundleFormat = BundleFormatWithBackgroundMusic |
                       BundleFormatWithBackgroundMovies |
                       BundleFormatWithBackgroundPictures |
                       BundleFormatWithForegroundMusic |
                       BundleFormatWithForegroundMovies |
                       BundleFormatWithForegroundPictures,
        UsrFormat = 0x80,
        SongSelect = 0x100,
        MediaInfoString = 0x200
    }
}
