using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Components;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// One cell of a thumbnail panel: the source's preview image over its background colour (or a
/// checkerboard), framed when selected or active, with its index and name in a bar below.
/// </summary>
public class Thumbnail : FrameworkElement, IThumbnailControl
{
	private const double LABEL_HEIGHT = 18;
	private const double FRAME = 3;
	private static readonly Brush CheckerboardBrush = CreateCheckerboard();

	private IUniformViewSource? _source;
	private IPanelViewSettings? _viewSettings;
	private IBitmapHandle? _previewImage;
	private bool _isSelected, _isActive, _hideBackgroundImage;

	public int Index { get; set; }

	public IUniformViewSource Source
	{
		get => _source!;
		set
		{
			if (_source is IThumbnailSource oldSource)
				oldSource.VisualInvalidated -= InvalidateVisual;
			_source = value;
			if (_source is IThumbnailSource newSource)
				newSource.VisualInvalidated += InvalidateVisual;
			InvalidateMeasure();
			InvalidateVisual();
		}
	}

	public IPanelViewSettings ViewSettings { get => _viewSettings!; set { _viewSettings = value; InvalidateVisual(); } }

	public bool IsSelected { get => _isSelected; set { _isSelected = value; InvalidateVisual(); } }

	/// <summary>Whether the source is the one live now.</summary>
	public bool IsActive { get => _isActive; set { _isActive = value; InvalidateVisual(); } }

	/// <summary>Leaves out the background colour behind the preview image.</summary>
	public bool HideBackgroundImage { get => _hideBackgroundImage; set { _hideBackgroundImage = value; InvalidateVisual(); } }

	/// <summary>The rendered preview; the thumbnail shows it but does not own it.</summary>
	public IBitmapHandle? PreviewImage { get => _previewImage; set { _previewImage = value; InvalidateVisual(); } }

	/// <summary>Shows the build position out of the build count in the label bar.</summary>
	public bool ShowBuildProgress { get; set; } = true;

	/// <summary>Leaves out the checkerboard shown where the preview has no background.</summary>
	public bool HideCheckerboard { get; set; }

	/// <summary>Called when the thumbnail is clicked with the left button.</summary>
	internal ClickedDelegate? ClickedDelegate { get; set; }

	/// <summary>Called before the thumbnail's context menu opens.</summary>
	internal MenuOpeningDelegate? MenuOpeningDelegate { get; set; }

	protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
	{
		base.OnMouseLeftButtonUp(e);
		ClickedDelegate?.Invoke(this, System.Windows.Input.Keyboard.Modifiers);
	}

	protected override void OnContextMenuOpening(System.Windows.Controls.ContextMenuEventArgs e)
	{
		MenuOpeningDelegate?.Invoke(this, System.Windows.Input.Keyboard.Modifiers);
		base.OnContextMenuOpening(e);
	}

	/// <summary>The size of the preview area inside the frame.</summary>
	public Pro.Common.Mathematics.Vector2<double> ContainerSize
		=> new(Math.Max(0, ActualWidth - 2 * FRAME), Math.Max(0, ActualWidth - 2 * FRAME) / AspectRatio);

	private double AspectRatio => _source?.ThumbnailAspectRatio is > 0 and var ratio ? ratio : 16.0 / 9.0;

	protected override Size MeasureOverride(Size availableSize)
	{
		var width = double.IsInfinity(availableSize.Width) ? 160 : availableSize.Width;
		return new Size(width, Math.Max(0, width - 2 * FRAME) / AspectRatio + 2 * FRAME + LABEL_HEIGHT);
	}

	protected override void OnRender(DrawingContext dc)
	{
		var width = ActualWidth;
		var imageRect = new Rect(FRAME, FRAME, Math.Max(0, width - 2 * FRAME), Math.Max(0, width - 2 * FRAME) / AspectRatio);
		var thumbnailSource = _source as IThumbnailSource;

		if (IsSelected || IsActive)
			dc.DrawRectangle(null, new Pen(IsActive ? Brushes.OrangeRed : Brushes.DodgerBlue, FRAME), new Rect(FRAME / 2, FRAME / 2, width - FRAME, imageRect.Height + FRAME));

		if (!HideCheckerboard)
			dc.DrawRectangle(CheckerboardBrush, null, imageRect);
		if (!HideBackgroundImage && thumbnailSource != null)
			dc.DrawRectangle(new SolidColorBrush(thumbnailSource.BackgroundColor), null, imageRect);
		if (PreviewImage?.BitmapSource is { } bitmap)
			dc.DrawImage(bitmap, imageRect);
		if (thumbnailSource is { IsEnabled: false } or { IsValid: false })
			dc.DrawRectangle(new SolidColorBrush(Color.FromArgb(128, 0, 0, 0)), null, imageRect);

		var labelRect = new Rect(0, imageRect.Bottom + FRAME, width, LABEL_HEIGHT);
		var labelColor = thumbnailSource?.LabelColor ?? Colors.Transparent;
		dc.DrawRectangle(labelColor.A > 0 ? new SolidColorBrush(labelColor) : Brushes.DimGray, null, labelRect);

		var text = thumbnailSource == null ? string.Empty : thumbnailSource.ShowIndex ? $"{Index + 1}  {thumbnailSource.Name}" : thumbnailSource.Name;
		if (ShowBuildProgress && thumbnailSource is { BuildCount: > 0 })
			text += $"  {thumbnailSource.BuildPosition}/{thumbnailSource.BuildCount}";
		var formatted = new FormattedText(text ?? string.Empty, CultureInfo.CurrentUICulture, FlowDirection, new Typeface("Segoe UI"), 11,
			thumbnailSource?.LabelForeground ?? Brushes.White, VisualTreeHelper.GetDpi(this).PixelsPerDip)
		{
			MaxTextWidth = Math.Max(1, width - 8),
			MaxLineCount = 1,
			Trimming = TextTrimming.CharacterEllipsis,
		};
		dc.DrawText(formatted, new Point(4, labelRect.Top + (LABEL_HEIGHT - formatted.Height) / 2));
	}

	public void TearDown()
	{
		if (_source is IThumbnailSource source)
			source.VisualInvalidated -= InvalidateVisual;
		_previewImage = null;
	}

	private static Brush CreateCheckerboard()
	{
		var drawing = new DrawingGroup();
		drawing.Children.Add(new GeometryDrawing(Brushes.White, null, new RectangleGeometry(new Rect(0, 0, 16, 16))));
		drawing.Children.Add(new GeometryDrawing(Brushes.LightGray, null, new GeometryGroup { Children = { new RectangleGeometry(new Rect(0, 0, 8, 8)), new RectangleGeometry(new Rect(8, 8, 8, 8)) } }));
		var brush = new DrawingBrush(drawing) { TileMode = TileMode.Tile, Viewport = new Rect(0, 0, 16, 16), ViewportUnits = BrushMappingMode.Absolute };
		brush.Freeze();
		return brush;
	}
}
