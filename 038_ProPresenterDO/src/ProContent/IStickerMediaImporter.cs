using System.Windows.Media.Imaging;
using Pro.DO.Storage;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Asset;

namespace ProPresenter.DO.ProContent
{
	/// <summary>
	/// Converts downloaded sticker package contents to application-owned files and metadata.
	/// </summary>
	public interface IStickerMediaImporter
	{
		/// <summary>
		/// preview is optional and may be null.
		/// </summary>
		ImportedSticker Import(IProContentDownloadableAsset asset, BitmapSource? preview = null);

		/// <summary>
		/// Reports a failed sticker download result to the user.
		/// </summary>
		void ReportFailure(StickerDownloadResult result);
	}
}
