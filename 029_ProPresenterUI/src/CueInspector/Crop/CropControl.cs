/*
 * Lets the user choose a crop rectangle over media by fitting the media size into the control,
 * centring it, and placing a child CropWindow at the crop position and the scaled crop size.
 * Changes to any of the three dependency properties, and each arrange pass, rerun UpdateWindow,
 * which sets Origin and LocationScale on the base control and refreshes the window. When the
 * window reports a move, the new rectangle is written back so two-way bindings receive it.
 * OnRender covers everything outside the window with half-transparent white.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.Controls;

namespace ProPresenter.UI.CueInspector.Crop;

public class CropControl : FixedControl
{
	private const double MinCropSize = 10.0;

	private static readonly Brush FillBackground;

	/// <summary>
	/// Two-way by default, so crop values set by dragging flow back to the bound source.
	/// </summary>
	public static readonly DependencyProperty CropPositionProperty = DependencyProperty.Register("CropPosition", typeof(Vector2<double>), typeof(CropControl), new FrameworkPropertyMetadata(Vector2<double>.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCropPositionChanged));

	public static readonly DependencyProperty CropSizeProperty = DependencyProperty.Register("CropSize", typeof(Vector2<double>), typeof(CropControl), new FrameworkPropertyMetadata(Vector2<double>.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCropSizeChanged));

	/// <summary>
	/// One-way by default: only read here, never written back.
	/// </summary>
	public static readonly DependencyProperty MediaSizeProperty = DependencyProperty.Register("MediaSize", typeof(Vector2<double>), typeof(CropControl), new FrameworkPropertyMetadata(Vector2<double>.Zero, OnMediaSizeChanged));

	private readonly CropWindow _cropWindow;

	public Vector2<double> CropPosition
	{
		get
		{
			return (Vector2<double>)GetValue(CropPositionProperty);
		}
		set
		{
			SetValue(CropPositionProperty, value);
		}
	}

	public Vector2<double> CropSize
	{
		get
		{
			return (Vector2<double>)GetValue(CropSizeProperty);
		}
		set
		{
			SetValue(CropSizeProperty, value);
		}
	}

	public Vector2<double> MediaSize
	{
		get
		{
			return (Vector2<double>)GetValue(MediaSizeProperty);
		}
		set
		{
			SetValue(MediaSizeProperty, value);
		}
	}

	public CropControl()
	{
		_cropWindow = new CropWindow();
		_cropWindow.WindowMoved += OnWindowMoved;
		base.Children.Add(_cropWindow);
	}

	protected override void OnRender(DrawingContext dc)
	{
		// Window bounds in this control's coordinates, found by translating the window's top-left
		// corner.
		Rect<double> area = new Rect<double>(_cropWindow.TranslatePoint(Vector2<double>.Zero, this), _cropWindow.RenderSize);
		Rect<double> rect = new Rect<double>(base.RenderSize);
		// The clip removes the window area, so the fill covers only the surrounding region until
		// Pop.
		dc.PushClip(new CombinedGeometry(GeometryCombineMode.Exclude, new RectangleGeometry(rect), new RectangleGeometry(area)));
		dc.DrawRectangle(FillBackground, null, rect);
		dc.Pop();
	}

	private static void OnCropPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((CropControl)d).UpdateWindow();
	}

	private static void OnCropSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((CropControl)d).UpdateWindow();
	}

	private static void OnMediaSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((CropControl)d).UpdateWindow();
	}

	private void UpdateWindow()
	{
		// RenderSize is zero before the first layout, so changes made earlier do nothing until
		// ArrangeOverride supplies a size.
		UpdateWindow(base.RenderSize);
	}

	private void UpdateWindow(Vector2<double> size)
	{
		// Skips the fit while either dimension is zero.
		if (size.X != 0.0 && size.Y != 0.0)
		{
			Vector2<double> mediaSize = MediaSize;
			Vector2<double> fittedSize = ScaleHelper.ScaleToFitSize(mediaSize, size);
			double scale = ScaleHelper.ScaleToFitScalar(mediaSize, size);
			// Centres the fitted media: a 200x100 control with media fitted to 100x100 gives an
			// origin of (50, 0).
			base.Origin = (size - fittedSize) / 2.0;
			base.LocationScale = scale;
			// Location stays in media units, while Width and Height below are multiplied by scale.
			_cropWindow.Location = CropPosition;
			_cropWindow.Width = CropSize.X * scale;
			_cropWindow.Height = CropSize.Y * scale;
			_cropWindow.CropSize = CropSize;
			_cropWindow.MediaSize = mediaSize;
			DoInvalidateVisual();
		}
	}

	private void DoInvalidateVisual()
	{
		_cropWindow.InvalidateVisual();
		InvalidateVisual();
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		base.MeasureOverride(availableSize);
		// An infinite available size cannot be returned from measure, so 1x1 is reported instead.
		if (!availableSize.Width.IsReal() || !availableSize.Height.IsReal())
		{
			return Vector2<double>.One;
		}
		return availableSize;
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		Size result = base.ArrangeOverride(finalSize);
		// finalSize is passed because RenderSize is updated only after arrange finishes.
		UpdateWindow(finalSize);
		return result;
	}

	private void OnWindowMoved(Vector2<double> position, Vector2<double> size)
	{
		// Abs() turns a drag that flips the window past its anchor into the same area with a
		// positive size, which is what is stored. A result under 10 in either dimension is
		// dropped, leaving both crop values unchanged.
		Rect<double> rect = new Rect<double>(position, size).Abs();
		if (rect.Width >= 10.0 && rect.Height >= 10.0)
		{
			// SetCurrentValue keeps any binding on the property in place, which SetValue would
			// replace.
			SetCurrentValue(CropPositionProperty, rect.Position);
			SetCurrentValue(CropSizeProperty, rect.Size);
		}
	}

	static CropControl()
	{
		FillBackground = new SolidColorBrush(Colors.White)
		{
			Opacity = 0.5
		};
	}
}
