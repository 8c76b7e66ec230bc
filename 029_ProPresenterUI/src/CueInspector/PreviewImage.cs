/*
 * Shows a still preview for a media item. Setting Item moves the VisualInvalidated subscription
 * from the old item to the new one and rebuilds Source. Each later invalidation rebuilds Source
 * again through the control's dispatcher. Images and videos use their drawing's preview image, and
 * HLS streams use their thumbnail with a fallback mark image. Audio and web items get a packaged
 * icon only when ShowIconForNonVisualMedia is true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Pro.Common.Utility;
using ProPresenter.DO.Media;
using ProPresenter.Rendering;
using D = System.Windows.Media;

namespace ProPresenter.UI.CueInspector
{
	public class PreviewImage : Image
	{
		public static readonly DependencyProperty ItemProperty = DependencyProperty.Register("Item", typeof(MediaBase), typeof(PreviewImage), new FrameworkPropertyMetadata { PropertyChangedCallback = ItemPropertyChanged });
		/// <summary>
		/// Read only while the preview is rebuilt, and it has no change callback, so changing it
		/// alone does not refresh Source.
		/// </summary>
		public static readonly DependencyProperty ShowIconForNonVisualMediaProperty = DependencyProperty.Register("ShowIconForNonVisualMedia", typeof(bool), typeof(PreviewImage), new FrameworkPropertyMetadata( true ));

		private const string AudioIcon = "pack://application:,,,/ProPresenter.UI;component/Resources/Icons/Outline/AudioItem@3x.png";
		private const string WebIcon = "pack://application:,,,/ProPresenter.UI;component/Resources/Icons/SlideElements/slideElementWeb@3x.png";

		public MediaBase Item
		{
			get { return (MediaBase)GetValue(ItemProperty); }
			set { SetValue(ItemProperty, value); }
		}

		public bool ShowIconForNonVisualMedia
		{
			get { return (bool)GetValue(ShowIconForNonVisualMediaProperty); }
			set { SetValue(ShowIconForNonVisualMediaProperty, value); }
		}

		private static void ItemPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
		{
			((PreviewImage)callerObject).ItemChanged(e.OldValue as MediaBase, e.NewValue as MediaBase);
		}

		private void ItemChanged(MediaBase oldItem, MediaBase newItem)
		{
			if (oldItem != null)
			{
				// Unsubscribing the old item stops its invalidations from overwriting the new
				// item's preview.
				oldItem.VisualInvalidated -= new Action(Item_VisualInvalidated);
			}
			if (newItem != null)
			{
				newItem.VisualInvalidated += new Action(Item_VisualInvalidated);
			}
			UpdatePreviewImage();
		}

		private void Item_VisualInvalidated()
		{
			// The update is sent to this control's dispatcher when the event arrives off its
			// thread, so Source is only set there.
			Dispatcher.InvokeAsyncIfRequired(new Action(UpdatePreviewImage));
		}

		private void UpdatePreviewImage()
		{
			// A null Item leaves the previous Source in place instead of clearing it.
			if (Item == null)
			{
				return;
			}
			D.ImageSource previewImage;
			switch (Item.MediaType)
			{
				case ProPresenter.DO.Media.MediaType.Image:
					previewImage = (Item as IDrawMedia).Drawing.PreviewImage;
					break;
				case ProPresenter.DO.Media.MediaType.Video:
					previewImage = (Item as IDrawMedia).Drawing.PreviewImage;
					break;
				case ProPresenter.DO.Media.MediaType.Audio:
					previewImage = ShowIconForNonVisualMedia ? new BitmapImage(new Uri(AudioIcon)) : null;
					break;
				case ProPresenter.DO.Media.MediaType.Web:
					previewImage = ShowIconForNonVisualMedia ? new BitmapImage(new Uri(WebIcon)) : null;
					break;
				case ProPresenter.DO.Media.MediaType.HlsStream:
					previewImage = HlsStreamPreview();
					break;
				// Any other media type clears the image.
				default:
					previewImage = null;
					break;
			}
			Source = previewImage;
		}

		private D.ImageSource HlsStreamPreview()
		{
			if (Item is HlsStreamMedia hls)
			{
				// The thumbnail is requested first. If it is still not a BitmapSource afterwards,
				// the mark image or null is used, depending on ShowIconForNonVisualMedia.
				hls.EnsureThumbnail();
				if (hls.Thumbnail is BitmapSource thumb)
				{
					return thumb;
				}
			}
			return ShowIconForNonVisualMedia ? HlsStreamThumbnailRenderer.MarkImage : null;
		}
	}
}
