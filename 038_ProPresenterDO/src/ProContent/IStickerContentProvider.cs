namespace ProPresenter.DO.ProContent
{
	/// <summary>
	/// The content provider restricted to stickers; the stickers window asks it for its groups.
	/// </summary>
	public interface IStickerContentProvider : IProContentProvider
	{
	}
}
