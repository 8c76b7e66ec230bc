using ProPresenter.DO.ProContent.Model.Asset;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Provides a way of acquiring ProContent asset for import purpose.
/// </summary>
public interface IStickerMediaImporter
{
    /// <summary>
    /// Imports the given <paramref name="asset"/> as sticker that is ready to be included in user library.
    /// </summary>
    /// <param name="asset">The asset to import.</param>
    /// <param name="preview">Pre-downloaded preview image if available.</param>
    /// <returns>The imported sticker.</returns>
    ImportedSticker Import(IProContentDownloadableAsset asset, System.Windows.Media.Imaging.BitmapSource? preview = null);

    /// <summary>
    /// Reports a failed sticker download result.
    /// </summary>
    /// <param name="result">Failed download result</param>
    void ReportFailure(StickerDownloadResult result);

    /// <summary>
    /// Releases the resources held by an imported sticker once it is no longer needed.
    /// </summary>
    Task ReleaseAsync(ImportedSticker imported);
}
