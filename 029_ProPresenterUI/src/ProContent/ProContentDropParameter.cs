using ProPresenter.UI.ViewModels.ProContent.Asset;

namespace ProPresenter.UI.ProContent
{
	/// <summary>
	/// A content asset dropped on a target (a playlist, or a slide of a presentation) at an index of
	/// that target.
	/// </summary>
	public class ProContentDropParameter<T>(IProContentAssetVM asset, T target, int dropIndex)
	{
		public IProContentAssetVM Asset { get; } = asset;

		public T Target { get; } = target;

		public int DropIndex { get; } = dropIndex;
	}
}
