using System;
using Pro.Common.Mathematics;
using ProPresenter.UI.ViewModels.Stickers;
using Size = Pro.Common.Mathematics.Size;
using Vector2 = System.Numerics.Vector2;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// Opening the window again brings the existing one forward instead of creating a second
	/// window.
	/// </summary>
	public interface IStickersWindowService
	{
		/// <summary>
		/// Shows the sticker window or activates it and brings it to the front if already open.
		/// </summary>
		/// <param name="placeSticker">Callback to add the new sticker.</param>
		void ShowOrActivate(Action<IStickerVM> placeSticker);
	}

}
