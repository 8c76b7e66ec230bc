namespace ProPresenter.DO.ProContent
{
	/// <summary>
	/// Presents the offline/sign-in prompt for unsigned sticker download actions.
	/// </summary>
	public interface IStickerSignInDialogService
	{
		/// <summary>
		/// Shown when a sticker action needs sign-in.
		/// </summary>
		void ShowSignInRequired();
	}
}
