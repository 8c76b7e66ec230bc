using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Utility;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.UI.ClearGroups;

/// <summary>
/// Renders a clear group's icon as PNG bytes for the network API, in its tint colour when the
/// group's icon is tinted. A group without an icon gives empty bytes.
/// </summary>
public class ClearGroupIconRenderer : IClearGroupIconRenderer
{
	public ByteString Render(ClearGroup group)
	{
		if (group?.Icon is not BitmapSource icon)
		{
			return ByteString.Empty;
		}

		var image = group.IsIconTinted ? Tint(icon, group.IconTint) : icon;
		return ByteString.CopyFrom(image.ToByteArray());
	}

	// The icon's alpha masks a fill of the tint colour, so only its shape is kept.
	private static BitmapSource Tint(BitmapSource icon, Color tint)
	{
		var size = new Size(icon.PixelWidth, icon.PixelHeight);
		var visual = new DrawingVisual();
		using (var context = visual.RenderOpen())
		{
			context.PushOpacityMask(new ImageBrush(icon));
			context.DrawRectangle(new SolidColorBrush(tint), null, new Rect(size));
			context.Pop();
		}

		var target = new RenderTargetBitmap(icon.PixelWidth, icon.PixelHeight, 96, 96, PixelFormats.Pbgra32);
		target.Render(visual);
		target.Freeze();
		return target;
	}
}
