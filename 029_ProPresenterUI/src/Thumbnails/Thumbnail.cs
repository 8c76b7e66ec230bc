using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Common.Components;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;
using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Click and menu handlers receive the modifier keys held down, so Shift or Ctrl can change what
/// they do.
/// </summary>
internal delegate void ClickedDelegate(Thumbnail thumbnail, ModifierKeys modifierKeys);
internal delegate void DraggedDelegate(Thumbnail thumbnail, MouseEventArgs e);
/// <summary>
/// settingsColor is nullable. A null value means no color was set in the settings.
/// </summary>
internal delegate Color GetColorDelegate(IThumbnailSource thumbnailSource, Color? settingsColor);
internal delegate string GetContentDelegate(IThumbnailSource thumbnailSource);
internal delegate void MenuOpeningDelegate(Thumbnail thumbnail, ModifierKeys modifierKeys);
/// <summary>
/// Rendering reports back through completeCallback, which gets both the source and the bitmap, so
/// the caller can match each result to its request.
/// </summary>
internal delegate void RenderImageDelegate(IThumbnailSource thumbnailSource, Vector2<int> size, Action<IThumbnailSource, IBitmapHandle> completeCallback);

/// <summary>
/// Where the thumbnail is among all those being used.  Some of these require various behavior changes among the thumbnails.
/// </summary>
public enum OnScreenThumbnailSurface
{
	/// <summary>
	/// None is for thumbnails outside the media bin and the playlist media views.
	/// </summary>
	None,
	MediaBin,
	PlaylistMedia
}
