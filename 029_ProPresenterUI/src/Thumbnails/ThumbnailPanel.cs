using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// A uniform panel of <see cref="Thumbnail"/> controls, one per thumbnail source.
/// </summary>
public abstract class ThumbnailPanel<T> : UniformViewPanel<T, Thumbnail> where T : class, IThumbnailSource
{
	/// <summary>Gives each thumbnail the panel's context menu and its click and menu handlers.</summary>
	protected override void OnSetupThumbnailControl(Thumbnail thumbnailControl, T item)
	{
		base.OnSetupThumbnailControl(thumbnailControl, item);
		thumbnailControl.ContextMenu = ThumbnailContextMenu;
		thumbnailControl.ClickedDelegate = OnThumbnailClicked;
		thumbnailControl.MenuOpeningDelegate = OnThumbnailMenuOpening;
	}
}
