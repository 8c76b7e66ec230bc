using Pro.Common.Collections;
using Pro.Common.Effects;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Localization;
using Pro.ssAPI;
using ScaleBehavior = Pro.Text.Fills.TextFillScaleBehavior;
using Pro.Text.Fills;
using Pro.Text.Runs;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Documents;
using System.CodeDom.Compiler;
using Color = System.Windows.Media.Color;

namespace Pro.Text;

public class ArrangedText: IDisposable
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public void Dispose() { this.Dispose(true); GC.SuppressFinalize(this); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	bool _disposed = false;

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	protected virtual void Dispose(bool disposing)
	{
		if (!_disposed)
		{
			if (disposing)
			{
				_disposed = true;

				this.OnDispose();
			}
		}
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	void OnDispose()
	{
		if (!this.IsFrozen)
		{
			this.Document = null;
		}
	}
	const double BaseFontSize = 24;
	const double FillRatioLowerBound = 0.95;
	const double FillRatioUpperBound = 1.0;
	const double LowerTolerance = 0.00001;
	const double UpperTolerance = 0.001;
	const double LowerWeight = 0.55;
	const double UpperWeight = 0.45;
	const double LowerDecay = 0.25;
	const double UpperDecay = 0.98;
	const double LowerLimit = 10.0;
	const double UpperLimit = 1000.0;
	const int MaximumResizeAttempts = 20;
	const double MiterLimit = 4;
	const double MaxMaskBitmapSize = 16384; // Seems to cause problems if exceeded
	public static readonly double MAXIMUM_STROKE_THICKNESS = 1000;
	public bool IsFrozen { get; private set; }
	public bool IsMarginsIgnored { get; set; }
	readonly ITypefaceLibrary _library;
	TextDocument? _document;
	Vector2<double> _maxSize = new Vector2<double>(double.PositiveInfinity);
	Rect<double>? _marginClipBounds = null;
	bool _clipToMaxBounds = true;
	bool _clipToMargins;
	bool _renderAnnotations;
	bool _arrangeValid;
	Line[]? _lines;
	Vector2<double> _arrangedSize = Vector2<double>.Zero;
	Shadow? _shadow;
	OverflowMode _overflowMode;
	bool _didOverflow;
	int _overflowCharacterIndex = -1;
	int _overflowBreakIndex = -1;
	double _baseScalar = 1.0;
	double _textScalar = 1.0;
	bool _isRenderPrepared;
	Rect<double>? _renderBounds;
	string? _compositionString;
	int _compositionIndex = -1;
	bool _canTransform = true;
	bool _wordWrapped;
	static readonly Brush StandardMaskBrush = Brushes.White;
	Brush[]? _maskBrushes;
	[MemberNotNullWhen(true, nameof(_shadow))] public bool HasShadow
	{
		get
		{
			this.EnsureArranged();

			return _shadow?.IsEnabled ?? false;
		}
	}
	public TextDocument? Document
	{
		get => _document;
		set
		{
			this.EnsureUnfrozen();
			if (_document != value)
			{
				if (_document is not null)
				{
					_document.DocumentChanged -= this.OnDocumentChanged;
					_document.AppearanceChanged -= this.OnDocumentAppearanceChanged;
				}

				_document = value;
				this.InvalidateArrange();

				if (_document is not null)
				{
					_document.DocumentChanged += this.OnDocumentChanged;
					_document.AppearanceChanged += this.OnDocumentAppearanceChanged;
				}
			}
		}
	}
	public Vector2<double> MaxSize
	{
		get => _maxSize;
		set
		{
			this.EnsureUnfrozen();
			if (_maxSize != value)
			{
				_maxSize = value;
				this.InvalidateArrange();
			}
		}
	}
	public bool ClipToMaxBounds
	{
		get => _clipToMaxBounds;
		set
		{
			this.EnsureUnfrozen();
			if (_clipToMaxBounds != value)
			{
				_clipToMaxBounds = value;
				this.InvalidateArrange();
			}
		}
	}
	public bool ClipToMargins
	{
		get => _clipToMargins;
		set
		{
			this.EnsureUnfrozen();
			if (_clipToMargins != value)
			{
				_clipToMargins = value;
				this.InvalidateArrange();
			}
		}
	}
	public bool RenderAnnotations
	{
		get => _renderAnnotations;
		set
		{
			this.EnsureUnfrozen();
			if (_renderAnnotations != value)
			{
				_renderAnnotations = value;
				this.InvalidateArrange();
			}
		}
	}
	public event Action? ArrangeInvalidated;
	public Vector2<double> ArrangedSize
	{
		get
		{
			this.EnsureArranged();

			return _arrangedSize;
		}
	}
	public OverflowMode OverflowMode
	{
		get => _overflowMode;
		set
		{
			this.EnsureUnfrozen();
			if (_overflowMode != value)
			{
				_overflowMode = value;
				this.InvalidateArrange();
			}
		}
	}
	public bool StopOnOverflow => this.OverflowMode != OverflowMode.None;
	public bool DidOverflow
	{
		get
		{
			this.EnsureArranged();

			return _didOverflow;
		}
	}
	public int OverflowCharacterIndex
	{
		get
		{
			this.EnsureArranged();

			return _overflowCharacterIndex;
		}
	}
	public int OverflowBreakIndex
	{
		get
		{
			this.EnsureArranged();

			return _overflowBreakIndex;
		}
	}
	public int LineCount
	{
		get
		{
			this.EnsureArranged();

			return _lines.Length;
		}
	}
	public Rect<double> RenderBounds
	{
		get
		{
			this.EnsureArranged();

			if (_renderBounds is null)
			{
				_renderBounds = _lines.SelectMany(l => l.Characters).Select
				(
					c => new Rect<double>
					(
						c.Position + c.GlyphBounds.Position,
						Vector2Extensions.Max(c.GlyphBounds.Size, c.Advance - c.GlyphBounds.Position)
					)
				).GetBoundingBox();
			}

			return _renderBounds.Value;
		}
	}
	public bool CanTransform
	{
		get => _canTransform;
		set
		{
			this.EnsureUnfrozen();
			if (_canTransform != value)
			{
				_canTransform = value;
				this.InvalidateArrange();
			}
		}
	}
	public bool IsComposing => _compositionIndex >= 0 && !string.IsNullOrEmpty(_compositionString);
	public ArrangedText(ITypefaceLibrary library)
	{
		_library = library;
	}
	public void Freeze()
	{
		if (this.IsFrozen)
		{
			return;
		}

		if (_document is not null)
		{
			_document.DocumentChanged -= this.OnDocumentChanged;
			_document.AppearanceChanged -= this.OnDocumentAppearanceChanged;
		}

		this.IsFrozen = true;

		this.EnsureArranged();
		this.EnsureRenderPrepared();

		_document = null;
		_shadow = _shadow?.Clone();
	}
	void EnsureUnfrozen()
	{
		if (this.IsFrozen)
		{
			throw new InvalidOperationException();
		}
	}
	public void RenderText(DrawingContext dc, TextRenderParams? renderOptions = null)
	{
		renderOptions ??= TextRenderParams.Default;
		Range range = renderOptions.Range == Range.All ? new Range(0, int.MaxValue) : renderOptions.Range;

		this.EnsureArranged();
		this.EnsureRenderPrepared();

		if (this.StopOnOverflow && _didOverflow)
		{
			throw new InvalidOperationException("Rendering overflowing text that hasn't been fully arranged is not supported");
		}

		DrawingContext outerDC = dc;
		DrawingVisual shadowVisual = new();
		if (this.HasShadow && renderOptions.RenderShadow)
		{
			shadowVisual.Effect = new DropShadowEffect
			{
				BlurRadius = _shadow.BlurRadius,
				Color = _shadow.Color,
				Opacity = _shadow.Opacity,
				Direction = _shadow.Angle.CartesianValue,
				ShadowDepth = _shadow.Offset,
				RenderingBias = RenderingBias.Quality
			};
			dc = shadowVisual.RenderOpen();
		}

		bool maxBoundsClip = this.ClipToMaxBounds && (!double.IsInfinity(this.MaxSize.X) || !double.IsInfinity(this.MaxSize.Y));
		bool marginClip = this.ClipToMargins && _marginClipBounds is not null;
		if (maxBoundsClip || marginClip)
		{
			// Clip to MaxSize...
			Rect<double> clipBounds = new
			(
				int.MinValue,
				int.MinValue,
				int.MaxValue * 2.0,
				int.MaxValue * 2.0
			);

			if (maxBoundsClip)
			{
				if (!double.IsInfinity(this.MaxSize.X))
				{
					clipBounds.Left = Math.Max(clipBounds.Left, 0);
					clipBounds.Right = Math.Min(clipBounds.Right, this.MaxSize.X);
				}

				if (!double.IsInfinity(this.MaxSize.Y))
				{
					clipBounds.Top = Math.Max(clipBounds.Top, 0);
					clipBounds.Bottom = Math.Min(clipBounds.Bottom, this.MaxSize.Y);
				}
			}

			if (marginClip)
			{
				Rect<double> marginClipBounds = _marginClipBounds!.Value;

				clipBounds.Left = Math.Max(clipBounds.Left, marginClipBounds.Left);
				clipBounds.Top = Math.Max(clipBounds.Top, marginClipBounds.Top);
				clipBounds.Right = Math.Min(clipBounds.Right, marginClipBounds.Right);
				clipBounds.Bottom = Math.Min(clipBounds.Bottom, marginClipBounds.Bottom);
			}

			dc.PushClip(new RectangleGeometry(clipBounds));
		}

		this.DoRender(dc, range, renderOptions);

		if (maxBoundsClip | marginClip)
		{
			dc.Pop();
		}

		if (this.HasShadow && renderOptions.RenderShadow)
		{
			dc.Close();

			Rect contentBounds = Rect.Empty;
			try
			{
				contentBounds = shadowVisual.ContentBounds;
			}
			catch { }

			if (!contentBounds.IsEmpty)
			{
				Vector2<double> shadowLightOffset = new Vector2<double>(_shadow.Offset, 0).Rotate(Vector2<double>.Zero, _shadow.Angle.InvertedCartesianValue);

				Rect<double> shadowBlurBounds = ((Rect<double>)contentBounds).Pad(_shadow.BlurRadius);
				Rect<double> shadowDirectionalBounds = new(shadowBlurBounds.Position + shadowLightOffset, shadowBlurBounds.Size);
				Rect<double> totalShadowBounds = new[] { shadowBlurBounds, shadowDirectionalBounds }.GetBoundingBox();

				VisualBrush bitmapSourceBrush = new VisualBrush(shadowVisual)
				{
					Stretch = Stretch.None
				};

				outerDC.DrawRectangle(bitmapSourceBrush, null, totalShadowBounds);
			}
		}
	}
	public void SetComposition(int index, string? value)
	{
		this.EnsureUnfrozen();

		bool invalidate = _compositionIndex != index || _compositionString != value;
		_compositionIndex = index;
		_compositionString = value;

		if (invalidate)
		{
			this.InvalidateArrange();
		}
	}
	public void ClearComposition()
	{
		this.EnsureUnfrozen();

		bool invalidate = this.IsComposing;
		_compositionIndex = -1;
		_compositionString = null;

		if (invalidate)
		{
			this.InvalidateArrange();
		}
	}
	void PrepareRender()
	{
		if (_lines is null)
		{
			throw new InvalidOperationException();
		}

		_maskBrushes = null;

		Vector2<double>? currentScalar = null;

		// Prepare contents in pixel-aligned visual
		// REASON: There are issues with rendering text at a device-pixel alignment with certain DWM settings
		// PLUS this makes full-size rendering appear much sharper due to pixel-align fills
		DrawingVisual renderVisual = new DrawingVisual
		{
			Effect = new InvertEffect
			{
				InvertRGB = false,
				InvertTransparency = true
			}
		};
		using (DrawingContext dc = renderVisual.RenderOpen())
		{
			foreach (Character c in _lines.SelectMany(l => l.Characters).Where(c => c.Glyph is not null))
			{
				PushCharacterScalar(dc, ref currentScalar, c);
				dc.PushTransform(GetCharacterTransform(c, currentScalar.Value));
				dc.DrawGeometry(Brushes.White, c.IsStroked ? new Pen(Brushes.Transparent, c.StrokeThickness) { MiterLimit = ArrangedText.MiterLimit } : null, c.Glyph!.Geometry);
				dc.Pop();
			}
		}

		// Floor and ceiling to make sure the content area is covered 
		Rect<double> contentBounds = new(((Vector2<double>)renderVisual.ContentBounds.TopLeft).Floor(), ((Vector2<double>)renderVisual.ContentBounds.Size).Ceiling());
		if (contentBounds.Width <= 0 || contentBounds.Height <= 0)
		{
			return;
		}

		try
		{
			// Copy visual and apply the mask effect, converting to a brush
			List<Brush> maskBrushes = new List<Brush>();
			for (double x = 0; x < contentBounds.Width; x += MaxMaskBitmapSize)
			{
				for (double y = 0; y < contentBounds.Height; y += MaxMaskBitmapSize)
				{
					Vector2<double> position = contentBounds.TopLeft + new Vector2<double>(x, y);
					Vector2<double> bitmapSize = new Vector2<double>
					(
						Math.Min(contentBounds.Width - x, MaxMaskBitmapSize),
						Math.Min(contentBounds.Height - y, MaxMaskBitmapSize)
					);
					renderVisual.Offset = -position;
					using DisposableRenderTargetBitmap bitmap = new DisposableRenderTargetBitmap((int)bitmapSize.X, (int)bitmapSize.Y, 96, 96, PixelFormats.Pbgra32);
					bitmap.Render(renderVisual);
					bitmap.Freeze();

					ImageBrush maskBrush = new ImageBrush(bitmap)
					{
						Viewport = new Rect<double>(position, bitmapSize),
						ViewportUnits = BrushMappingMode.Absolute,
						Stretch = Stretch.None
					};
					maskBrush.Freeze();
					maskBrushes.Add(maskBrush);
				}
			}

			_maskBrushes = maskBrushes.ToArray();
		}
		catch (Exception e)
		{
			Log.Info("Failed to Create Mask Bitmap - error: {0}", e.Message);
		}
	}
	void DoRender(DrawingContext dc, Range range, TextRenderParams renderOptions)
	{
		if (_lines is null)
		{
			throw new InvalidOperationException();
		}

		Vector2<double>? currentScalar = null;

		bool ShouldRenderMask(bool? isMask)
		{
			if (renderOptions.Flags.HasFlag(TextRenderOptions.MaskOnly) && isMask == false)
			{
				return false;
			}

			if (renderOptions.Flags.HasFlag(TextRenderOptions.NoMask) && isMask == true)
			{
				return false;
			}

			return true;
		}
		bool CharacterIsInRange(Character character, bool? isMask = null)
		{
			if (character.Index < range.Start || character.Index >= range.End)
			{
				return false;
			}

			if (!ShouldRenderMask(isMask))
			{
				return false;
			}

			return true;
		}
		Brush? GetLineFillBrush(TextFillBase fill, Rect<double> lineBounds, Rect<double> fillGroupBounds)
		{
			return ArrangedText.GetFillBrush(fill, Vector2<double>.Zero, lineBounds, fillGroupBounds, this.MaxSize, currentScalar ?? Vector2<double>.One, renderOptions, true);
		}
		void Fill(Rect<double> rect, Brush brush)
		{
			Vector2<double> invert = currentScalar is Vector2<double> scalar ? scalar.Invert() : Vector2<double>.One;
			Rect<double> adjustedRect = rect.Scale(invert);
			dc.DrawRectangle(brush, null, adjustedRect);
		}

		// Background color
		if (!renderOptions.Flags.HasFlag(TextRenderOptions.UnderlineOnly) && !renderOptions.Flags.HasFlag(TextRenderOptions.MaskOnly))
		{
			if (renderOptions.RenderFill && renderOptions.RenderHighlight)
			{
				foreach (Line line in _lines)
				{
					foreach (Character[] characterGroup in line.Characters.Where(c => CharacterIsInRange(c, false)).ContiguousGroups((a, b) => a.HighlightColor == b.HighlightColor))
					{
						if (characterGroup[0].HighlightColor is Color highlightColor)
						{
							Rect<double> smallerBounds = characterGroup.Where(c => c.Glyph is not null && !c.IsWhitespace)
								.Select(c => new Rect<double>(c.Position.X, line.Top, c.Advance.X, line.LineHeight))
								.GetBoundingBox();

							dc.DrawRectangle(new SolidColorBrush(highlightColor), null, smallerBounds);
						}
					}
				}
			}

			// Stroke
			if (renderOptions.RenderStroke)
			{
				foreach (Brush? maskBrush in _maskBrushes ?? new Brush?[] { null })
				{
					bool mask = maskBrush is not null;

					Rect? maskViewport = (maskBrush as TileBrush)?.Viewport;
					Rect<double> maskDrawnRect = maskViewport is Rect viewport ? (Rect<double>)viewport : Rect<double>.Empty;

					if (mask)
					{
						dc.PushOpacityMask(maskBrush!);
					}

					foreach (Line line in _lines)
					{
						foreach (Character character in line.Characters.Where(c => CharacterIsInRange(c, false) && c.Glyph is not null && c.StrokeThickness != 0 && c.StrokeColor.A > 0))
						{
							double maxScale = 4;
							if (mask)
							{
								Rect<double> strokeBounds = character.GlyphBounds;
								strokeBounds.Position += character.Position;
								strokeBounds = strokeBounds.Pad((character.StrokeThickness / 2.0) * maxScale);
								if (!strokeBounds.Intersects(maskDrawnRect))
								{
									continue;
								}
							}

							PushCharacterScalar(dc, ref currentScalar, character);
							dc.PushTransform(GetCharacterTransform(character, currentScalar.Value));
							dc.DrawGeometry
							(
								null,
								new Pen(renderOptions.OverrideStrokeBrush ?? new SolidColorBrush(character.StrokeColor), character.StrokeThickness) { MiterLimit = maxScale },
								character.Glyph!.Geometry
							);
							dc.Pop();
						}
					}

					if (mask)
					{
						ClearCharacterScalar(dc, ref currentScalar);

						dc.Pop();
					}
				}
			}
		}

		// Lines
		LineHandler? strikethroughRenderer = !renderOptions.Flags.HasFlag(TextRenderOptions.UnderlineOnly) && renderOptions.RenderLines
			? new LineHandler(LineHandler.LineType.Strikethrough, Fill, renderOptions.OverrideStrikeBrush, GetLineFillBrush, c => ShouldRenderMask(c.LineFill?.IsMask))
			: null;
		LineHandler? underlineRenderer = !renderOptions.Flags.HasFlag(TextRenderOptions.NoUnderline) && renderOptions.RenderLines
			? new LineHandler(LineHandler.LineType.Underline, Fill, renderOptions.OverrideUnderlineBrush, GetLineFillBrush, c => ShouldRenderMask(c.UnderlineFill?.IsMask))
			: null;

		// Foreground fill
		if (strikethroughRenderer is not null || underlineRenderer is not null || (!renderOptions.Flags.HasFlag(TextRenderOptions.UnderlineOnly) && renderOptions.RenderFill))
		{
			foreach (Line line in _lines)
			{
				foreach (Character character in line.Characters.Where(c => CharacterIsInRange(c)))
				{
					PushCharacterScalar(dc, ref currentScalar, character);

					if (character.Glyph is not null)
					{
						if ((renderOptions.OverrideFillBrush is not null || (!character.Fill?.IsTransparent ?? false)) && ShouldRenderMask(character.Fill?.IsMask) && !renderOptions.Flags.HasFlag(TextRenderOptions.UnderlineOnly) && renderOptions.RenderFill)
						{
							Brush? brush = renderOptions.OverrideFillBrush ?? GetFillBrush((character.Fill ?? new SolidTextFill(System.Windows.Media.Colors.Black)), character.Position, character.GlyphBounds, character.FillGroupBounds, this.MaxSize, currentScalar ?? Vector2<double>.One, renderOptions, false);
							dc.PushTransform(GetCharacterTransform(character, currentScalar ?? Vector2<double>.One));
							dc.DrawGeometry(brush, null, character.Glyph.Geometry);
							dc.Pop();
						}
					}

					strikethroughRenderer?.HandleCharacter(line, character);
					underlineRenderer?.HandleCharacter(line, character);
				}

				strikethroughRenderer?.HandleLineEnd(line);
				underlineRenderer?.HandleLineEnd(line);
			}
		}

		ClearCharacterScalar(dc, ref currentScalar);
	}
	static void PushCharacterScalar(DrawingContext dc, [NotNull] ref Vector2<double>? currentScalar, Character character)
	{
		if (currentScalar is null || character.CharInfo.FinalScalar != currentScalar)
		{
			if (currentScalar is not null)
			{
				dc.Pop();
			}

			dc.PushTransform(new ScaleTransform(character.CharInfo.FinalScalar.X, character.CharInfo.FinalScalar.Y));
		}

		currentScalar = character.CharInfo.FinalScalar;
	}
	static void ClearCharacterScalar(DrawingContext dc, ref Vector2<double>? currentScalar)
	{
		if (currentScalar is not null)
		{
			dc.Pop();

			currentScalar = null;
		}
	}
	static TranslateTransform GetCharacterTransform(Character character, Vector2<double> currentScalar)
	{
		Vector2<double> characterTranslation = character.Position.ComponentwiseQuotient(currentScalar);
		return new TranslateTransform(characterTranslation.X, characterTranslation.Y);
	}
	static Brush? GetFillBrush(TextFillBase fill, Vector2<double> renderPosition, Rect<double> renderBounds, Rect<double> fillGroupBounds, Vector2<double> maxSize, Vector2<double> currentScalar, TextRenderParams renderOptions, bool forLine)
	{
		if (fill is null)
		{
			return null;
		}

		if (fill.IsMask && renderOptions.UseStandardMaskBrush)
		{
			return StandardMaskBrush;
		}

		switch (fill.TextFillType)
		{
			default: return null;
			case TextFillType.SolidColor: return new SolidColorBrush(((SolidTextFill)fill).Color);
			case TextFillType.Gradient:
				{
					GradientTextFill gradient = (GradientTextFill)fill;
					if (forLine)
					{
						return null;
					}
					else
					{
						// WORD and PowerPoint both implement gradient fill differently.
						// - WORD-style treats the entire document's bounds as the same gradient.
						// - PowerPoint-style treats the union bounds of the characters as the same gradient.
						Rect<double> gradientBoundsDefinition = (gradient.StretchToDocumentBounds && maxSize.X.IsReal() && maxSize.Y.IsReal()) ? new(maxSize) : fillGroupBounds;
						Rect<double> bounds = gradientBoundsDefinition.Rotate(-gradient.Angle.InvertedCartesianValue);
						Vector2<double> start = bounds.LeftCenter.Rotate(bounds.Center, gradient.Angle.InvertedCartesianValue);
						Vector2<double> end = bounds.RightCenter.Rotate(bounds.Center, gradient.Angle.InvertedCartesianValue);
						return new LinearGradientBrush(gradient.StartColor, gradient.EndColor, 0)
						{
							StartPoint = (start - (renderPosition + renderBounds.Position)).ComponentwiseQuotient(renderBounds.Size),
							EndPoint = (end - (renderPosition + renderBounds.Position)).ComponentwiseQuotient(renderBounds.Size)
						};
					}
				}
			case TextFillType.Media:
				{
					Pro.Text.Fills.MediaTextFill fill2 = (Pro.Text.Fills.MediaTextFill)fill;
					BitmapSource image;
					if (!fill2.IsValid || fill2.Media is not ITextFillMedia media || (image = renderOptions.FullSizeMedia?.GetValueOrDefault(media) ?? media.PreviewImage) is null)
					{
						return StandardMaskBrush;
					}

					Rect<double> bounds = maxSize.X.IsReal() && maxSize.Y.IsReal()
						? new(maxSize)
						: fillGroupBounds;

					Vector2<double> translation = bounds.Position - renderPosition;
					Vector2<double> invert = currentScalar.Invert();
					TransformGroup transform = new TransformGroup();
					transform.Children.Add(new TranslateTransform(translation.X, translation.Y));
					transform.Children.Add(new ScaleTransform(invert.X, invert.Y)); // Pixel-align rendering to keep contents sharp at any scalar

					ImageBrush brush = new(image)
					{
						Transform = transform,
						Viewport = new Rect<double>(bounds.Size),
						ViewportUnits = BrushMappingMode.Absolute,
						Stretch = fill2.Media.ScaleBehavior switch
						{
							ScaleBehavior.Uniform => Stretch.Uniform,
							ScaleBehavior.FullCrop => Stretch.Uniform,
							ScaleBehavior.Stretch => Stretch.UniformToFill,
							ScaleBehavior.Center => Stretch.None,
							_ => Stretch.None
						}
					};

					return brush;
				}
			case TextFillType.CutOut:
			case TextFillType.BackgroundInvert:
			case TextFillType.BackgroundBlur:
				{
					if (renderOptions.OverrideMaskBrush is null)
					{
						return fill.TextFillType == TextFillType.CutOut
							? Brushes.Transparent
							: StandardMaskBrush;
					}
					else if (!renderOptions.TranslateOverrideMaskBrush)
					{
						return renderOptions.OverrideMaskBrush;
					}

					Brush brush = renderOptions.OverrideMaskBrush.Clone();
					Vector2<double> invert = currentScalar.Invert();

					Vector2<double> translation = fillGroupBounds.Position - renderPosition;
					TransformGroup transform = new TransformGroup();
					if (brush.Transform is not null)
					{
						transform.Children.Add(brush.Transform);
					}

					transform.Children.Add(new TranslateTransform(translation.X, translation.Y));
					transform.Children.Add(new ScaleTransform(invert.X, invert.Y)); // Pixel-align rendering to keep contents sharp at any scalar
					brush.Transform = transform;

					return brush;
				}
		}
	}
	public Vector2<double> GetCaretPosition(int caretIndex, out double caretHeight)
	{
		this.EnsureArranged();

		foreach (Line line in _lines)
		{
			Character? lastSelectableChar = null;
			foreach (Character character in line.Characters.Where(c => c.IsSelectable))
			{
				int index = character.Index;
				bool atEndOfParagraph = character.EndOfParagraph && character.EndIndex == caretIndex;
				if (index == caretIndex || atEndOfParagraph)
				{
					if (lastSelectableChar is not null && !atEndOfParagraph)
					{
						caretHeight = lastSelectableChar.LineHeight * lastSelectableChar.CharInfo.ScriptScalar.Y;
						return lastSelectableChar.Position + lastSelectableChar.Advance;
					}
					else
					{
						caretHeight = character.LineHeight * character.CharInfo.ScriptScalar.Y;
						Vector2<double> advance = atEndOfParagraph ? character.Advance : Vector2<double>.Zero;
						return character.Position + advance;
					}
				}

				lastSelectableChar = character;
			}

			if (line.IndexOffset == caretIndex)
			{
				caretHeight = line.LineHeight;
				return new Vector2<double>(line.Left, line.Top);
			}
		}

		caretHeight = 0;
		return Vector2<double>.Zero;
	}
	public void IterateLines(LineIteratorDelegate iterator)
	{
		this.EnsureArranged();

		_lines.ForEach(l => iterator(l.Alignment, new Rect<double>(l.Left, l.ContentTop, l.Right - l.Left, l.ContentHeight), l.Characters.Any(c => !c.IsWhitespace)));
	}
	public delegate void LineIteratorDelegate(ParagraphAlignment alignment, Rect<double> bounds, bool hasNonWhitespaceCharacters);
	public IEnumerable<Rect<double>> GetCompositionRects()
	{
		IEnumerable<Rect<double>> rects;

		if (!this.IsComposing)
		{
			rects = Array.Empty<Rect<double>>();
			return rects;
		}

		rects = GetSelectionRects(new Range(_compositionIndex, (_compositionIndex + _compositionString?.Length) ?? 0), false);
		return rects;
	}
	public IEnumerable<Rect<double>> GetSelectionRects(Range[]? ranges) => ranges?.SelectMany(GetSelectionRects) ?? Array.Empty<Rect<double>>();
	public IEnumerable<Rect<double>> GetSelectionRects(Range range) => GetSelectionRects(range, true);
	private List<Rect<double>> GetSelectionRects(Range range, bool includeEndOfParagraph)
	{
		Line? lastLine = null;
		List<Rect<double>> lineRects = new List<Rect<double>>();
		List<Rect<double>> rects = new List<Rect<double>>();
		void FlushLine()
		{
			if (lineRects.Count > 0)
			{
				rects.Add(lineRects.GetBoundingBox());
				lineRects.Clear();
			}
		}

		for (int i = range.Start; i < range.End; i++)
		{
			Line? line = this.FindLine(i);
			if (line is not null)
			{
				Character? character = line.Characters
					.FirstOrDefault(c => c.IsSelectable && (c.Index == i || (includeEndOfParagraph && c.EndOfParagraph && c.EndIndex == i)));

				if (line != lastLine)
				{
					FlushLine();
				}

				if (character is not null)
				{
					lineRects.Add(new(character.Position,
						new(character.Advance.X, character.LineHeight * character.CharInfo.ScriptScalar.Y)));
				}

				lastLine = line;
			}
		}

		FlushLine();

		return rects;
	}
	public int FindCharacterIndex(Vector2<double> position)
	{
		this.EnsureArranged();

		Line? line = null;
		if (this.Document is null || _lines.Length == 0 || position.Y < _lines.Min(l => l.Top))
		{
			return 0;
		}
		else if (position.Y > _lines.Max(l => l.Top + l.LineHeight))
		{
			return this.Document.LastCharacterIndex;
		}

		// Once we pin down the line, then find the character
		for (int i = 0; i < _lines.Length; i++)
		{
			Line l = _lines[i];
			double topSpace = 0;
			double bottomSpace = 0;
			if (i > 0)
			{
				topSpace = GetLineSpace(_lines[i - 1], l) / 2;
			}

			if (i + 1 < _lines.Length)
			{
				bottomSpace = GetLineSpace(l, _lines[i + 1]) / 2;
			}

			if (l.Top - topSpace <= position.Y && l.Top + l.LineHeight + bottomSpace >= position.Y)
			{
				line = l;
				break;
			}
		}

		if (line is null)
		{
			return 0;
		}

		for (int i = 0; i < line.Characters.Length; i++)
		{
			Character c = line.Characters[i];

			double leftSpace = 0;
			double rightSpace = 0;
			if (c.IsSelectable)
			{
				if (i > 0)
				{
					leftSpace = GetCharacterSpace(line.Characters[i - 1], c) / 2;
				}

				if (i + 1 < line.Characters.Length)
				{
					rightSpace = GetCharacterSpace(c, line.Characters[i + 1]) / 2;
				}

				if (c.Position.X - leftSpace <= position.X && c.Position.X + c.Advance.X + rightSpace >= position.X)
				{
					int index = c.Index;
					if (position.X > c.Position.X + (c.Advance.X / 2))
					{
						index = c.EndIndex;
					}

					return index;
				}
			}
		}

		if (!line.Characters.Any(c => c.IsSelectable) || position.X < line.Characters.Where(c => c.IsSelectable).Min(c => c.Position.X))
		{
			return line.Characters.FirstOrDefault(c => c.IsSelectable)?.Index ?? line.IndexOffset;
		}

		Character last = line.Characters.Last(c => c.IsSelectable);
		int lastIndex = last.Index;
		if (last.EndOfParagraph)
		{
			lastIndex = last.EndIndex;
		}

		return lastIndex;
	}
	public int FindFirstIndexOfLine(int characterIndex)
	{
		Line? line = this.FindLine(characterIndex);
		return line?.Characters.FirstOrDefault(c => c.IsSelectable)?.Index ?? characterIndex;
	}
	public int FindLastIndexOfLine(int characterIndex)
	{
		Line? line = this.FindLine(characterIndex);
		return line?.Characters.LastOrDefault(c => c.IsSelectable)?.EndIndex ?? characterIndex;
	}
	public int FindIndexOnPreviousLine(int characterIndex) => this.FindIndexOnOtherLine(characterIndex, -1);
	public int FindIndexOnNextLine(int characterIndex) => this.FindIndexOnOtherLine(characterIndex, 1);
	private int FindIndexOnOtherLine(int characterIndex, int lineIndexChange)
	{
		if (_lines is null)
		{
			throw new InvalidOperationException();
		}

		Line? line = this.FindLine(characterIndex);
		int targetLineIndex = _lines.IndexOf(line!) + lineIndexChange;
		if (targetLineIndex >= 0 && targetLineIndex < _lines.Length)
		{
			Line targetLine = _lines[targetLineIndex];
			Vector2<double> currentPosition = this.GetCaretPosition(characterIndex, out double _);

			return this.FindCharacterIndex(new Vector2<double>(currentPosition.X, targetLine.Top + targetLine.LineHeight / 2));
		}

		return characterIndex;
	}
	Line? FindLine(int characterIndex)
	{
		this.EnsureArranged();

		return _lines.FirstOrDefault
		(
			l => l.IndexOffset == characterIndex || l.Characters.Where(c => c.IsSelectable).Any
			(
				c => c.Index == characterIndex || (c.EndOfParagraph && c.EndIndex == characterIndex)
			)
		);
	}
	public int GetFirstIndexOfLine(int lineIndex)
	{
		this.EnsureArranged();

		return _lines[lineIndex].Characters.FirstOrDefault(c => c.IsSelectable)?.Index ?? _lines[lineIndex].IndexOffset;
	}
	public int GetLastIndexOfLine(int lineIndex)
	{
		this.EnsureArranged();

		return _lines[lineIndex].Characters.LastOrDefault(c => c.IsSelectable)?.EndIndex ?? _lines[lineIndex].IndexOffset;
	}
	public bool HasMaskRanges()
	{
		this.EnsureArranged();

		return _lines.SelectMany(l => l.Characters).Any(c => c.Glyph is not null && (c.Fill?.IsMask ?? false));
	}
	public delegate void FillRangeHandlerDelegate(Range range, bool isMask, TextFillBase fill);
	public void FindCharacterFillRanges(Range range, FillRangeHandlerDelegate groupHandler)
	{
		this.FindFillRanges(range, groupHandler, (a, b) => a.Fill == b.Fill, c => c.Fill);
	}
	public void FindStrikethroughFillRanges(Range range, FillRangeHandlerDelegate groupHandler)
	{
		this.FindFillRanges(range, groupHandler, (a, b) => a.LineFill == b.LineFill && a.IsStrickenthrough == b.IsStrickenthrough, c => c.LineFill, c => c.IsStrickenthrough);
	}
	public void FindUnderlineFillRanges(Range range, FillRangeHandlerDelegate groupHandler)
	{
		this.FindFillRanges(range, groupHandler, (a, b) => a.UnderlineFill == b.UnderlineFill && a.IsUnderlined == b.IsUnderlined, c => c.UnderlineFill, c => c.IsUnderlined);
	}
	public delegate void ColorRangeHandlerDelegate(Range range, Color color);
	public void FindHighlightColorRanges(Range range, ColorRangeHandlerDelegate groupHandler)
	{
		this.FindColorRanges(range, groupHandler, (a, b) => a.HighlightColor == b.HighlightColor, c => c.HighlightColor);
	}
	public void FindStrokeColorRanges(Range range, ColorRangeHandlerDelegate groupHandler)
	{
		this.FindColorRanges(range, groupHandler, (a, b) => a.StrokeColor == b.StrokeColor && a.IsStroked == b.IsStroked, c => c.StrokeColor, c => c.IsStroked);
	}
	void FindFillRanges(Range range, FillRangeHandlerDelegate groupHandler, Func<Character, Character, bool> comparer, Func<Character, TextFillBase?> fillSelector, Predicate<Character>? filter = null)
	{
		this.FindRanges<Character>(range, (a, firstCharacter) =>
		{
			TextFillBase? fill = fillSelector(firstCharacter);
			if (fill is null)
			{
				throw new InvalidOperationException();
			}

			groupHandler(a, fill.IsMask, fill);
		}, comparer, c => fillSelector(c) is not null && (filter?.Invoke(c) ?? true));
	}
	void FindColorRanges(Range range, ColorRangeHandlerDelegate groupHandler, Func<Character, Character, bool> comparer, Func<Character, Color?> colorSelector, Predicate<Character>? filter = null)
	{
		this.FindRanges<Character>(range, (a, firstCharacter) =>
		{
			Color? color = colorSelector(firstCharacter);
			if (color is null)
			{
				throw new InvalidOperationException();
			}

			groupHandler(a, color.Value);
		}, comparer, c => colorSelector(c) is not null && (filter?.Invoke(c) ?? true));
	}
	void FindRanges<T>(Range range, Action<Range, Character> groupHandler, Func<Character, Character, bool> comparer, Predicate<Character>? filter = null)
	{
		this.EnsureArranged();

		if (range == Range.All)
		{
			range = new Range(0, int.MaxValue);
		}

		IOrderedEnumerable<Character> characters = _lines.SelectMany(l => l.Characters).Where(c => c.Glyph is not null && c.Index >= range.Start && c.Index < range.End).OrderBy(c => c.Index);
		foreach (Character[] group in characters.ContiguousGroups(comparer))
		{
			Character firstCharacter = group[0];
			if (filter is null || filter(firstCharacter))
			{
				int minIndex = group.Min(c => c.Index);
				int maxIndex = group.Max(c => c.EndIndex);

				if (groupHandler is not null)
				{
					groupHandler(new Range(minIndex, maxIndex), firstCharacter);
				}
			}
		}
	}
	void OnDocumentChanged(TextDocument? document)
	{
		this.InvalidateArrange();
	}
	void OnDocumentAppearanceChanged(TextDocument? document)
	{
		this.InvalidateArrange();
	}
	void InvalidateArrange()
	{
		this.EnsureUnfrozen();

		_arrangeValid = false;
		this.InvalidateRender();

		this.ArrangeInvalidated?.Invoke();
	}
	void InvalidateRender()
	{
		this.EnsureUnfrozen();

		_maskBrushes = null;
		_isRenderPrepared = false;
	}
	static double GetLineSpace(Line topLine, Line bottomLine)
	{
		return Math.Max(bottomLine.Top - (topLine.Top + topLine.LineHeight), 0);
	}
	static double GetCharacterSpace(Character leftCharacter, Character rightCharacter)
	{
		return Math.Max(rightCharacter.Position.X - (leftCharacter.Position.X + leftCharacter.Advance.X), 0);
	}
	void EnsureRenderPrepared()
	{
		if (!_isRenderPrepared)
		{
			_isRenderPrepared = true;
			this.PrepareRender();
		}
	}
	public static double GetEmptyTextHeight(RunSettings runSettings)
	{
		return SharedTypefaceLibrary.Library.FindFont(runSettings.Font).GetLineHeight(runSettings.CharacterSize);
	}
	[MemberNotNull(nameof(_lines))] void EnsureArranged()
	{
		if (_lines is not null && _arrangeValid)
		{
			return;
		}

		ScaleMode scaleMode = _document is null ? ScaleMode.None : _document.Settings.ScaleMode;
		bool mayBeUpscaled = scaleMode == ScaleMode.Up || scaleMode == ScaleMode.UpOrDown;
		bool mayBeDownscaled = scaleMode == ScaleMode.Down || scaleMode == ScaleMode.UpOrDown;
		double fillRatio = 1;
		bool hasOverflow = false;
		this.Arrange(1, 1, false, ref fillRatio, ref hasOverflow);

		if (_document is not null)
		{
			if
			(
				!double.IsInfinity(_maxSize.Y) || _wordWrapped
			)
			{
				if ((mayBeUpscaled && !hasOverflow) || (mayBeDownscaled && hasOverflow))
				{
					bool wordWrapped = _wordWrapped;
					double minFont = double.MaxValue;
					_document.IterateRuns(Range.All, false, r =>
					{
						minFont = Math.Min(r.Settings.CharacterSize, minFont);
					});

					this.Arrange(1, BaseFontSize / minFont, false, ref fillRatio, ref hasOverflow);

					double targetMinScalar = 0;
					double targetMaxScalar = 0;
					double alternateMaxScalar = 0;
					bool initial = true;
					int attempts = 0;
					bool previousHasOverflow = false;
					int previousOverflowCharacterIndex = -1;
					int previousOverflowBreakIndex = -1;

					while (_wordWrapped || !MathHelper.IsInRangeInclusive(1 / fillRatio, FillRatioLowerBound, FillRatioUpperBound))
					{
						if (attempts++ == MaximumResizeAttempts)
						{
							this.Arrange(alternateMaxScalar, null, true, ref fillRatio, ref hasOverflow);
							break;
						}

						if (initial)
						{
							if (wordWrapped)
							{
								targetMinScalar = hasOverflow ? 0 : 1;
								targetMaxScalar = minFont / BaseFontSize;
							}
							else if (hasOverflow)
							{
								targetMaxScalar = fillRatio;
							}
							else
							{
								targetMinScalar = Math.Max(1, Math.Pow(fillRatio, LowerDecay));
								targetMaxScalar = Math.Pow(fillRatio, UpperDecay);
							}

							initial = false;
						}
						else if (hasOverflow)
						{
							targetMaxScalar = Math.Min(_textScalar, targetMaxScalar);
						}
						else
						{
							targetMinScalar = Math.Max(_textScalar, targetMinScalar);
						}

						if (!hasOverflow)
						{
							alternateMaxScalar = Math.Max(alternateMaxScalar, _textScalar);
							previousHasOverflow = _didOverflow;
							previousOverflowCharacterIndex = _overflowCharacterIndex;
							previousOverflowBreakIndex = _overflowBreakIndex;
						}

						double targetDiff = MathHelper.Abs(targetMaxScalar - targetMinScalar);
						if ((!hasOverflow || targetDiff <= LowerTolerance) && targetDiff <= UpperTolerance)
						{
							_didOverflow = previousHasOverflow;
							_overflowCharacterIndex = previousOverflowCharacterIndex;
							_overflowBreakIndex = previousOverflowBreakIndex;
							break;
						}

						this.Arrange((targetMinScalar * LowerWeight) + (targetMaxScalar * UpperWeight), null, true, ref fillRatio, ref hasOverflow);
					}
				}
			}
		}

		_shadow = _document?.Settings.Shadow;
	}
	[MemberNotNull(nameof(_lines))] protected void Arrange(double scalar, double? baseScalar, bool continueOnOverflow, ref double fillRatio, ref bool overflow)
	{
		if (_lines is not null && _textScalar == scalar && _arrangeValid && baseScalar is null)
		{
			return;
		}

		if (baseScalar is not null)
		{
			_baseScalar = baseScalar.Value;
		}

		_textScalar = scalar;

		this.DoArrange(continueOnOverflow);

		double margin = _document is null
			? 0
			: _document.Settings.Margins.Top + _document.Settings.Margins.Bottom;
		fillRatio = (_maxSize.Y - margin) / _arrangedSize.Y;
		overflow = fillRatio < 1 || _wordWrapped;
		_arrangeValid = true;
	}
	[MemberNotNull(nameof(_lines))] void DoArrange(bool continueOnOverflow)
	{
		if (_library is null)
		{
			_lines = Array.Empty<Line>();
			return;
		}

		ITypefaceLibrary library = _library;

		// Setup general document properties...
		_wordWrapped = false;
		_arrangedSize = Vector2<double>.Zero;
		_marginClipBounds = null;
		_didOverflow = false;
		_overflowCharacterIndex = -1;
		_overflowBreakIndex = -1;
		_renderBounds = null;
		TextTransform textTransform = _canTransform && _document is not null ? _document.Settings.Transform : TextTransform.None;
		bool hasLines = !TextTransformExtensions.TransformsLineReturns(textTransform);
		bool hasDelimited = false;

		FallbackFontProvider fallbackFontProvider = library.FallbackFontProvider;

		bool needsNewLine = false;
		List<Line> lines = new List<Line>();
		List<Character> characters = new List<Character>();
		List<int> wordBreaks = new List<int>();
		bool hasBroken = false;
		bool hasComposed = false;
		int characterCounter = 0;
		int consumedCharacters = 0;
		int indexOffset = 0;
		Vector2<double> maxSize = this.MaxSize;
		bool isXInfinite = double.IsInfinity(maxSize.X);
		bool isYInfinite = double.IsInfinity(maxSize.Y);
		Vector2<double> startingPos = Vector2<double>.Zero;
		Vector2<double> layoutPosition = Vector2<double>.Zero;
		Vector2<double> annotationPosition = Vector2<double>.Zero;
		double lineLeft = 0;
		double lineHeight = 0;
		bool documentHasAnnotation = false;
		double trailingCharacterSpacing = 0;
		int lastBreakIndex = -1;
		int lineLastIndex = -1;
		int previousLineLastIndex = -1;
		ParagraphSettings paragraphSettings = new ParagraphSettings();
		RunSettings runSettings = new RunSettings();
		int lastListIndex = -1;
		int lastListLevel = -1;
		Dictionary<int, int> levelCounter = new Dictionary<int, int>();
		List<Character> tabGroup = new List<Character>();
		Character? tabChar = null;

		if (_document is not null)
		{
			// Setup paragraph starting position...
			Margins margins = _document.Settings.Margins;
			startingPos = IsMarginsIgnored ? new Vector2<double>(0, 0) : new Vector2<double>(margins.Left, margins.Top);
			layoutPosition = startingPos;
			lineLeft = startingPos.X;
			annotationPosition = layoutPosition;

			documentHasAnnotation = this.RenderAnnotations && _document.Any(p => p.Any(r => !string.IsNullOrWhiteSpace(r.Settings?.ChordAnnotation)));

			if (!isXInfinite && !IsMarginsIgnored)
			{
				maxSize.X -= margins.Left + margins.Right;
			}

			if (!isYInfinite && !IsMarginsIgnored)
			{
				maxSize.Y -= margins.Top + margins.Bottom;
			}

			if (!isXInfinite && !isYInfinite)
			{
				_marginClipBounds = new Rect<double>(startingPos, maxSize);
			}

			// Arrange runs based on their groupings...
			foreach (Paragraph paragraph in _document.Where(p => p.Any()))
			{
				if (!continueOnOverflow && this.StopOnOverflow && _didOverflow)
				{
					break;
				}

				if (lines.Count > 0)
				{
					layoutPosition.Y += Math.Max(paragraphSettings.AfterParagraph, paragraph.Settings.BeforeParagraph);
				}

				paragraphSettings = paragraph.Settings;
				double paragraphIndent = paragraphSettings.LeftIndent + paragraphSettings.FirstLineIndent;
				layoutPosition.X += paragraphIndent;
				lineLeft += paragraphIndent;

				string shapedText = string.Empty;
				List<ShapedCharacter> shapedCharacters = new List<ShapedCharacter>();
				List<RunSettings> settingsLookup = new List<RunSettings>();
				List<ShapedCharacter[]?> annotationsLookup = new List<ShapedCharacter[]?>();
				void FlushShaping()
				{
					if (string.IsNullOrEmpty(shapedText))
					{
						return;
					}

					HandlePaddedShaping
					(
						shapedText,
						[.. shapedCharacters],
						true,
						index => settingsLookup[index],
						() => runSettings.Fill,
						paragraph.TextLength,
						HandleAnnotation,
						annotationsLookup
					);
					ConsumeCharacters(shapedText.Length);
					shapedText = string.Empty;
					shapedCharacters.Clear();
					settingsLookup.Clear();
					annotationsLookup.Clear();
				}
				void HandleAnnotation(int annotationIndex)
				{
					if (!this.RenderAnnotations)
					{
						return;
					}

					ShapedCharacter[]? group = annotationsLookup.ElementAtOrDefault(annotationIndex);
					if (group is not null)
					{
						layoutPosition.X = Math.Max(layoutPosition.X, annotationPosition.X);
						annotationPosition = layoutPosition;
						foreach (ShapedCharacter annotationCharacter in group)
						{
							Character character = new
							(
								annotationCharacter,
								false,
								indexOffset + consumedCharacters,
								false,
								0,
								annotationPosition,
								_document!.Settings.ChordPro.Color is Color a
									? new SolidTextFill(a)
									: runSettings.Fill,
								runSettings.StrokeColor,
								runSettings.UnderlineColor,
								runSettings.HighlightColor,
								runSettings.StrokeThickness,
								runSettings.Strikethrough, runSettings.Underline,
								annotationCharacter.LineHeight, true, false, false
							);
							character.Position += annotationCharacter.Offset + character.BaselineOffset;
							characters.Add(character);
							annotationPosition += annotationCharacter.Advance;
						}
					}
				}

				bool isFirstParagraph = true;
				RunSettings firstRunSettings = paragraph.First().Settings;
				lineHeight = library.FindFont(firstRunSettings.Font).GetLineHeight(GetSizeWithScalars(firstRunSettings.CharacterSize));
				// Enumerate contiguous font groups (or at least where the font face is the same), this is dictated by Harfbuzz's text shaping
				foreach (var runGroup in paragraph.Select(r => (r, typeface: GetFontInfo(r.Settings.Font), GetTextFeatures(r.Settings))).ContiguousGroups((a, b) =>
				{
					bool matching = a.r.RunType == b.r.RunType
						&& a.Item3 == b.Item3
						&& (!a.typeface.font.HasOpticalSizeAxis || Math.Abs(a.r.Settings.CharacterSize - b.r.Settings.CharacterSize) < 0.01)
						&& (a.typeface.font == b.typeface.font || string.IsNullOrWhiteSpace(b.r.PlainText));
					return matching;
				}))
				{
					if (!continueOnOverflow && this.StopOnOverflow && _didOverflow)
					{
						break;
					}

					var groupFontInfo = runGroup.Any(r => !string.IsNullOrWhiteSpace(r.r.PlainText))
						? runGroup.FirstOrDefault(r => !string.IsNullOrWhiteSpace(r.r.PlainText)).typeface
						: runGroup[0].typeface;
					bool allFallback = groupFontInfo.isFallback;
					RunType runType = runGroup[0].r.RunType;
					TextFeature features = runGroup[0].Item3;
					Font typeface = groupFontInfo.font;

					// Shape a fallback font if any runs in this group needs it
					if (runType == RunType.Text && allFallback)
					{
						string groupString = string.Join(string.Empty, runGroup.Select(r => r.r.PlainText));
						Font? fallbackTypeface = library.FallbackFontProvider.FindFallbackFont(groupString);
						if (fallbackTypeface is not null)
						{
							typeface = fallbackTypeface;
						}
					}

					// Setup bullet value if this is the first run in a bulleted or numbered list (but NOT part of a hanging paragraph)
					if (isFirstParagraph)
					{
						if (paragraphSettings.IsPartOfList && paragraphSettings.ListIndex < _document.ListSettingsCollection.Count)
						{
							if (lastListIndex != paragraphSettings.ListIndex)
							{
								// Reset all level counters to 1
								levelCounter.Clear();
							}

							ListSettings listSettings = _document.ListSettingsCollection[paragraphSettings.ListIndex];
							int levelIndex = paragraphSettings.LevelIndex;
							LevelSettings levelSettings = listSettings.Levels.GetLevelSettings(levelIndex);
							for (int i = lastListLevel; i < levelIndex; i++)
							{
								// Reset level counters when falling into level
								levelCounter[i + 1] = listSettings.Levels.GetLevelSettings(i + 1).StartNumber;
							}

							string[] values = Enumerable.Range(0, levelIndex + 1).Select(i => NumberingProvider.GetNumberString(GetLevelNumber(i), levelSettings.NumberingScheme)).ToArray();
							using (ShapedTextRun shapedTextRun = new
							(
								typeface,
								fallbackFontProvider,
								string.Format(levelSettings.NumberingFormat, values) + (levelSettings.Follow == FollowType.Space ? " " : string.Empty),
								GetTextFeatures(null),
								GetSizeWithScalars(runGroup[0].r.Settings.CharacterSize * paragraphSettings.BulletScalar)
							))
							{
								RunSettings runGroupSettings = runGroup[0].r.Settings;
								ShapedCharacter[] shapedCharactersInternal = [.. HandleShapedTextRun(shapedTextRun, i => (0, runGroupSettings, null), paragraphSettings.BulletScalar)];
								TextFillBase bulletFill = paragraphSettings.BulletColor is not null && paragraphSettings.BulletColor.Value.A > 0
									? new SolidTextFill(paragraphSettings.BulletColor.Value)
									: runGroupSettings.Fill;
								HandlePaddedShaping(shapedTextRun.Text, shapedCharactersInternal, false, i => runGroupSettings, () => bulletFill, 0);
							}
							if (levelSettings.Follow == FollowType.Tab)
							{
								HandleTabRun(1, false, false, 0);
							}

							levelCounter[levelIndex] = GetLevelNumber(levelIndex) + 1;

							lastListIndex = paragraphSettings.ListIndex;
							lastListLevel = levelIndex;

							lineLeft = layoutPosition.X;
						}
						else
						{
							levelCounter.Clear();
							lastListIndex = -1;
							lastListLevel = -1;
						}
					}

					// Normal run shaping
					if (runType == RunType.Text)
					{
						int lookupOffset = settingsLookup.Count;
						int runStart = characterCounter + lookupOffset;
						int runLength = runGroup.CountMany(r => r.r.Length);

						string runText = string.Empty;

						bool composition = IsCompositionInRange(runStart, runLength);
						int compositionIndex = composition ? (_compositionIndex - runStart) : -1;

						foreach (TextRun textRun in runGroup.Select(r => (TextRun)r.r))
						{
							string text = CapitalizationHelper.CapitalizeText(textRun.Settings.CapitalizationType, textRun.Text);

							for (int i = 0; i < text.Length; i++)
							{
								settingsLookup.Add(textRun.Settings);
							}

							runText += text;

							if (this.RenderAnnotations && text.Length > 0)
							{
								ShapedCharacter[]? annotationChars = null;

								if (!string.IsNullOrWhiteSpace(textRun.Settings.ChordAnnotation))
								{
									Font annotationTypeface = typeface;
									if (allFallback)
									{
										Font? fallbackTypeface = library.FallbackFontProvider.FindFallbackFont(textRun.Settings.ChordAnnotation!);
										if (fallbackTypeface is not null)
										{
											annotationTypeface = fallbackTypeface;
										}
									}

									using ShapedTextRun annotationRun = new(annotationTypeface, fallbackFontProvider, textRun.Settings.ChordAnnotation?.Trim() + "\u00A0", TextFeature.None, GetSizeWithScalars(textRun.Settings.CharacterSize));
									annotationChars = HandleShapedTextRun(annotationRun, i => (0, textRun.Settings, textRun.Settings.ChordSuperscriptRanges.Any(r => r.Contains(i)) ? 1 : 0)).ToArray();
								}

								for (int i = 0; i < text.Length; i++)
								{
									annotationsLookup.Add(i == 0 ? annotationChars : null);
								}
							}

							if (composition && !hasComposed && runText.Length >= compositionIndex)
							{
								string capsCompositionString = CapitalizationHelper.CapitalizeText(textRun.Settings.CapitalizationType, _compositionString!);
								int insertionPoint = lookupOffset + compositionIndex;

								settingsLookup.InsertRange(insertionPoint, Enumerable.Repeat(textRun.Settings, capsCompositionString.Length));
								if (this.RenderAnnotations)
								{
									annotationsLookup.InsertRange(insertionPoint, Enumerable.Repeat<ShapedCharacter[]?>(null, capsCompositionString.Length));
								}

								runText = runText.Insert(compositionIndex, capsCompositionString);
								hasComposed = true;
							}
						}

						shapedText += runText;

						using (ShapedTextRun shapedTextRun = new(typeface, fallbackFontProvider, runText, features, GetSizeWithScalars(runGroup[0].r.Settings.CharacterSize)))
						{
							shapedCharacters.AddRange(HandleShapedTextRun(shapedTextRun, i => (lookupOffset, settingsLookup[i + lookupOffset], null)).ToArray());
						}
					}
					else if (runType == RunType.Tab)
					{
						// Shape the shapedText until the tabs
						FlushShaping();
						HandleTabAlignment();

						int totalTabCount = runGroup.CountMany(r => ((TabRun)r.r).TabCount);
						HandleTabRun(totalTabCount, true, true, paragraph.TextLength);
						ConsumeCharacters(totalTabCount);

						// Handle composition before closing out the paragraph
						if (IsCompositionInRange(characterCounter, totalTabCount))
						{
							RunSettings compositionRunSettings = runGroup.Last().r.Settings;
							using (ShapedTextRun shapedTextRun = new(typeface, fallbackFontProvider, CapitalizationHelper.CapitalizeText(compositionRunSettings.CapitalizationType, _compositionString!), features, GetSizeWithScalars(compositionRunSettings.CharacterSize)))
							{
								ShapedCharacter[] shapedCharactersInternal = [.. HandleShapedTextRun(shapedTextRun, i => (0, compositionRunSettings, null))];
								HandlePaddedShaping
								(
									shapedTextRun.Text,
									shapedCharactersInternal,
									true,
									i => compositionRunSettings,
									() => compositionRunSettings.Fill,
									paragraph.TextLength
								);
							}

							ConsumeCharacters(_compositionString?.Length ?? 0);
							hasComposed = true;
						}
					}

					isFirstParagraph = false;
				}

				FlushShaping();
				HandleTabAlignment();
				ConsumeCharacters(1);

				if (!hasLines && paragraph != _document.Last())
				{
					if (!hasDelimited)
					{
						string delimiter = textTransform == TextTransform.ReplaceLineReturns ? _document.Settings.TransformDelimiter : " ";
						Font parastyleTypeface = library.FindFont(runSettings.Font, out bool isFallback);
						if (!string.IsNullOrWhiteSpace(delimiter) && isFallback)
						{
							Font? fallbackTypeface = library.FallbackFontProvider.FindFallbackFont(delimiter);
							if (fallbackTypeface is not null)
							{
								parastyleTypeface = fallbackTypeface;
							}
						}

						using (ShapedTextRun shapedTextRun = new(parastyleTypeface, fallbackFontProvider, delimiter, TextFeature.None, GetSizeWithScalars(runSettings.CharacterSize)))
						{
							HandlePaddedShaping(shapedTextRun.Text, HandleShapedTextRun(shapedTextRun, i => (0, runSettings, null)).ToArray(), false, _ => runSettings, () => runSettings.Fill, paragraph.TextLength);
						}
					}

					hasDelimited = true;
				}
				else
				{
					HandleFinalLine(0, true);
				}
			}

			// Align document vertically...
			if (!isYInfinite && (continueOnOverflow || !this.StopOnOverflow || !_didOverflow))
			{
				AlignDocument(lines, startingPos.Y, startingPos.Y + maxSize.Y, _document.Settings.Alignment, _document.Settings.Transform);
			}

			_arrangedSize -= IsMarginsIgnored ? new Vector2<double>(0, 0) : new Vector2<double>(margins.Left, margins.Top);
		}

		// Share fill bounds across contiguous characters with the same fill...
		foreach (Character[] fillGroup in lines.SelectMany(l => l.Characters).Where(c => c.Glyph is not null && c.IsSelectable).OrderBy(c => c.Index).ContiguousGroups((a, b) => a.Fill == b.Fill))
		{
			Rect<double> fillGroupBounds = fillGroup.Select(c =>
			{
				Rect<double> glyphBounds = c.GlyphBounds;
				glyphBounds.Position += c.Position;
				return glyphBounds;
			}).GetBoundingBox();

			foreach (Character character in fillGroup)
			{
				character.FillGroupBounds = fillGroupBounds;
			}
		}

		_lines = lines.ToArray();

		double GetSizeWithScalars(double size)
		{
			return MathHelper.Clamp(size * _textScalar * _baseScalar, LowerLimit, UpperLimit);
		}
		(Font font, bool isFallback) GetFontInfo(FontInfo fontInfo)
		{
			Font font = library.FindFont(FontHelper.GetStyledFontVariant(fontInfo), out bool isFallback);
			return (font, isFallback);
		}
		bool IsCompositionInRange(int runStart, int runLength)
		{
			return this.IsComposing && !hasComposed && runStart <= _compositionIndex && _compositionIndex <= (runLength + runStart);
		}
		void ConsumeCharacters(int count)
		{
			consumedCharacters += count;
			characterCounter += count;
		}
		IEnumerable<ShapedCharacter> HandleShapedTextRun(ShapedTextRun shapedTextRun, Func<int, (int, RunSettings, int?)> settingsProvider, double characterSizeScalar = 1)
		{
			for (int i = 0; i < shapedTextRun.Length; i++)
			{
				ShapedCharacter? shapedCharacter = shapedTextRun.GetCharInfo(i, (int characterIndex, Font characterFont, out int characterIndexOffset, out double characterSize, out int scriptLevel, out double characterLineHeight) =>
				{
					(int offset, RunSettings settings, int? scriptLevelOverride) = settingsProvider(characterIndex);
					double scaledSize = GetSizeWithScalars(settings.CharacterSize * characterSizeScalar);
					double unscaledSize = GetSizeWithScalars(settings.CharacterSize);
					characterIndexOffset = offset;
					characterSize = scaledSize;
					scriptLevel = scriptLevelOverride ?? settings.ScriptLevel;
					characterLineHeight = characterFont.GetLineHeight(Math.Max(scaledSize, unscaledSize));
				});

				if (shapedCharacter is not null)
				{
					yield return shapedCharacter;
				}
			}
		}
		void HandlePaddedShaping(string originalText, ShapedCharacter[] shapedCharacters, bool doesConsume, Func<int, RunSettings> settingsProvider, Func<TextFillBase?> fillProvider, int paragraphLength, Action<int>? handleAnnotation = null, List<ShapedCharacter[]?>? annotationsLookup = null)
		{
			// Precompute points that are unbreakable (presumably Korean might be done this way as well?)
			bool[] koreanWordCharacters = new bool[originalText.Length];
			int latestUnsignificantIndex = 0;
			bool currentHangul = false;
			for (int i = 0; i <= originalText.Length; i++)
			{
				char c = i < originalText.Length ? originalText[i] : ' ';
				bool isBreakCharacter = (char.IsWhiteSpace(c) && !StringExtensions.NonBreakingSpaces.Contains(c)) || c == '\u00AD' || c == '\u200B';
				if (isBreakCharacter)
				{
					if (currentHangul)
					{
						Array.Fill(koreanWordCharacters, true, latestUnsignificantIndex, i - latestUnsignificantIndex);
					}

					latestUnsignificantIndex = i + 1;
					currentHangul = false;
				}
				else if (c is (>= '\u1100' and <= '\u11FF') or '\u302E' or '\u302F'
					or (>= '\u3131' and <= '\u318E') or (>= '\u3200' and <= '\u321E') or (>= '\u3260' and <= '\u327E')
					or (>= '\uA960' and <= '\uA97C') or (>= '\uAC00' and <= '\uD7A3') or (>= '\uD7B0' and <= '\uD7C6') or (>= '\uD7CB' and <= '\uD7FB')
					or (>= '\uFFA0' and <= '\uFFBE') or (>= '\uFFC2' and <= '\uFFC7') or (>= '\uFFCA' and <= '\uFFCF') or (>= '\uFFD2' and <= '\uFFD7') or (>= '\uFFDA' and <= '\uFFDC'))
				{
					// https://stackoverflow.com/questions/71585213/fastest-way-to-determine-if-a-character-is-hangul-in-c-sharp-using-unicode-range
					currentHangul = true;
				}
			}

			hasDelimited = false;

			// For each BiDi group, measure and wrap text.
			// Necessary since we want text to wrap BEFORE the non-inclusive RTL limit, and without the wrapping content.
			foreach ((int, ShapedCharacter)[] bidiGroup in shapedCharacters.ContiguousGroups((a, b) => a.BIDILevel == b.BIDILevel, (i, c) => (i, c)))
			{
				bool isRTL = bidiGroup[0].Item2.IsRTL;
				int incrementDirection = isRTL ? -1 : 1;
				int start = !isXInfinite && isRTL ? bidiGroup.Length - 1 : 0;
				int end = isXInfinite || isRTL ? bidiGroup.Length : 0;

				bool afterStartWord = true;
				do // Until out of bounds
				{
					int additionalCharactersConsumedLength = 0;

					// If text can wrap, find the length constraints for contents of this BiDi group, which is the amount
					//  of characters we can include that will not go out of bounds. Measure these contents.
					int lastWordBreakIndex = -1;
					int lastWordBreakValue = 0;
					if (!isXInfinite)
					{
						double lineMaxWidth = maxSize.X + startingPos.X - (layoutPosition.X + paragraphSettings.RightIndent);

						for (int bidiGroupIndex = start; isRTL ? bidiGroupIndex >= 0 : bidiGroupIndex < bidiGroup.Length; bidiGroupIndex += incrementDirection)
						{
							ShapedCharacter shapedCharacter = bidiGroup[bidiGroupIndex].Item2;
							Vector2<double> advance = shapedCharacter.Advance;

							bool isWs = IsInsignificant(shapedCharacter.Index);
							bool isNbsp = isWs && StringExtensions.NonBreakingSpaces.Contains(originalText[shapedCharacter.Index]);
							if (IsLineSeparator(shapedCharacter.Index))
							{
								needsNewLine = true;
								additionalCharactersConsumedLength = 1;

								if (isRTL)
								{
									start = bidiGroupIndex;
									break; // Characters are walked backwards - don't add anything past this point
								}
								else
								{
									end = bidiGroupIndex + 1; // Characters are walked forwards - can add this point but nothing after
									break;
								}
							}

							// At the start of a word, move it to the next line if the whole word won't fit
							if (afterStartWord)
							{
								ShapedCharacter[]? annotation = annotationsLookup?.ElementAtOrDefault(bidiGroup[bidiGroupIndex].Item2.Index);
								if (annotation is not null || !isWs || isNbsp)
								{
									double annotatedWidth = GetEffectiveWidth(bidiGroupIndex, bidiGroup, isRTL, incrementDirection);
									if (lineMaxWidth - annotatedWidth <= 0)
									{
										needsNewLine = true;
										isWs = false;
									}

									afterStartWord = false;
								}
							}

							lineMaxWidth -= advance.X;
							if ((lineMaxWidth <= 0 || needsNewLine) && !isWs)
							{
								// Don't allow any contents to go past the line limit

								needsNewLine = true;

								if (lastWordBreakIndex >= 0)
								{
									additionalCharactersConsumedLength = lastWordBreakValue;

									if (isRTL)
									{
										start = lastWordBreakIndex;
										break; // Characters are walked backwards - don't add anything past this point
									}
									else
									{
										end = lastWordBreakIndex + 1;
										break; // Characters are walked forwards - can add previous point but nothing after
									}
								}

								_wordWrapped = true;
								break;
							}

							// Add end of the left-side char BEFORE the right side is measured
							lineMaxWidth -= settingsProvider(shapedCharacter.Index).CharacterSpacing * shapedCharacter.ScriptScalar.X;
							if (isRTL)
							{
								start = bidiGroupIndex;
							}
							else
							{
								end = bidiGroupIndex + 1;
							}

							if (textTransform == TextTransform.SingleCharacterPerLine)
							{
								needsNewLine = true;
								break;
							}
							// Don't allow a breaking word space if this is a non-breaking space, or it's marked implicitly breaking
							// Don't allow Korean characters to break unslightly
							else if ((isWs && !isNbsp) || (CjkLineBreaking.AdditionalCharactersAllowingBreak.Contains(originalText[shapedCharacter.Index]) && !koreanWordCharacters[shapedCharacter.Index]))
							{
								// This is an allowed point for the word to break
								afterStartWord = true;
								additionalCharactersConsumedLength += 1;

								lastWordBreakIndex = bidiGroupIndex;
								lastWordBreakValue = additionalCharactersConsumedLength;
							}
							else if (textTransform != TextTransform.SingleWordPerLine && IsValidBreakPointCJK(bidiGroupIndex, incrementDirection, bidiGroup))
							{
								// CJK characters have spotty word delimiters according to PowerPoint (wordBreakList).
								//  However it isn't very reliable so we'll just assume any mutual CJK characters form a breakpoint.
								afterStartWord = true;

								// CJK characters have no knowledge on how to break between themselves.
								// So the only time we want to add them into a group are if they don't break.
								additionalCharactersConsumedLength = 0;

								// But still allow this point to be a substitute for the characters on the right side to break onto.
								lastWordBreakIndex = bidiGroupIndex;
								lastWordBreakValue = 0;
							}
							else
							{
								// If we're not allowed to break, we'll just force the line to break onto this group anyway.
								if (lastWordBreakIndex >= 0 && textTransform == TextTransform.SingleWordPerLine)
								{
									needsNewLine = true;
									additionalCharactersConsumedLength = lastWordBreakValue;

									if (isRTL)
									{
										start = lastWordBreakIndex;
										break; // Characters are walked backwards - don't add anything past this point
									}
									else
									{
										end = lastWordBreakIndex + 1;
										break; // Characters are walked forwards - can add previous point but nothing after
									}
								}

								// Otherwise just continue walking.
								additionalCharactersConsumedLength = 0;
							}
						}
					}
					else
					{
						// Just find any breaks in this group and accept the right result
						if (isRTL)
						{
							start = 0;
						}
						else
						{
							end = bidiGroup.Length;
						}

						int temp = isRTL ? end - 1 : start;
						while (temp >= start && temp < end) // Just a walk; len has to accurately represent shapedText
						{
							if (IsLineSeparator(bidiGroup[temp].Item2.Index))
							{
								needsNewLine = true;
								additionalCharactersConsumedLength = 1; // Include this char in the next paragraph

								if (isRTL)
								{
									start = temp;
									break;
								}
								else
								{
									end = temp + 1;
									break;
								}
							}

							temp += incrementDirection;
						}
					}

					for (int bidiGroupIndex = start; bidiGroupIndex < end; bidiGroupIndex++)
					{
						ShapedCharacter shapedCharacter = bidiGroup[bidiGroupIndex].Item2;

						// Determine and store some basic properties
						runSettings = settingsProvider(shapedCharacter.Index);
						lineHeight = shapedCharacter.LineHeight;
						bool forceNewLine = needsNewLine && (isRTL ? (bidiGroupIndex - start) : (end - bidiGroupIndex - 1)) < additionalCharactersConsumedLength;
						bool isDot = originalText[shapedCharacter.Index] == '.';

						Vector2<double> advance = shapedCharacter.Advance;
						bool isLineSeparator = IsLineSeparator(shapedCharacter.Index);
						bool isWs = IsInsignificant(shapedCharacter.Index);
						bool isNbsp = isWs && StringExtensions.NonBreakingSpaces.Contains(originalText[shapedCharacter.Index]);

						// Force the final word parsed onto the next line; we need to split since hit a valid break and there is more to walk
						if (isLineSeparator)
						{
							forceNewLine = true;
						}

						handleAnnotation?.Invoke(shapedCharacter.Index);

						if (isWs && !isNbsp && !forceNewLine && !hasBroken)
						{
							// Mark the start of a word and the index it is located at...
							hasBroken = true;
							wordBreaks.Add(characters.Count);
						}
						else if (!isWs || isNbsp)
						{
							hasBroken = false;
						}

						Character character = new
						(
							shapedCharacter,
							doesConsume,
							indexOffset + consumedCharacters,
							isWs,
							runSettings.ScriptLevel,
							layoutPosition,
							fillProvider(),
							runSettings.StrokeColor,
							runSettings.UnderlineColor,
							runSettings.HighlightColor,
							runSettings.StrokeThickness,
							runSettings.Strikethrough,
							runSettings.Underline,
							lineHeight,
							false,
							doesConsume && shapedCharacter.EndIndex + consumedCharacters == paragraphLength,
							isLineSeparator
						)
						{
							IsDecimal = isDot
						};

						// Handle overflow...
						if (!isYInfinite && !_didOverflow && StopOnOverflow && ((layoutPosition.Y + lineHeight) > maxSize.Y + startingPos.Y))
						{
							_didOverflow = true;
							_overflowCharacterIndex = character.Index;
							_overflowBreakIndex = this.OverflowMode == OverflowMode.StopWithSingleLinePadding ? previousLineLastIndex : lastBreakIndex;
							if (!continueOnOverflow)
							{
								return;
							}
						}
						else if (isNbsp)
						{
							lastBreakIndex = character.Index;
						}

						// Apply line-positioning and advance to next position...
						if (character.CharInfo.ScriptScalar != Vector2<double>.One)
						{
							if (character.Baseline.HasValue)
							{
								character.Position += new Vector2<double>(0, character.Baseline.Value * (1 - character.CharInfo.ScriptScalar.Y));
							}
						}

						character.Position += shapedCharacter.Offset + character.BaselineOffset;
						characters.Add(character);

						if (tabChar is not null)
						{
							tabGroup.Add(character);
						}

						advance.X += runSettings.CharacterSpacing * shapedCharacter.ScriptScalar.X;
						if (!forceNewLine)
						{
							layoutPosition += advance;
							trailingCharacterSpacing = runSettings.CharacterSpacing * shapedCharacter.ScriptScalar.X;
						}
					}

					// Handle new line if applicable...
					if (isRTL)
					{
						end = start;
						start = end - 1;
					}
					else
					{
						start = end;
						end = start + 1;
					}

					if (needsNewLine)
					{
						if (characters.Count > 0)
						{
							HandleFinalLine(paragraphSettings.LeftIndent);
						}
						needsNewLine = false;
					}
					bool repeat = isRTL ? start >= 0 : start < bidiGroup.Length;
					if (!repeat)
					{
						break;
					}
				} while (true);
			}

			bool IsInsignificant(int index) => char.IsWhiteSpace(originalText[index]) || originalText[index] == '\u200B';
			bool IsLineSeparator(int index) => index >= 0 && index < originalText.Length && UnicodeLineSeparators.IsSeparator(originalText[index]);
			bool IsValidBreakPointCJK(int right, int incrementDirection, (int, ShapedCharacter)[] bidiGroup)
			{
				int left = right + incrementDirection;
				if (left < 0 || left >= bidiGroup.Length)
				{
					return false;
				}

				char cr = originalText[bidiGroup[right].Item2.Index];
				char cl = originalText[bidiGroup[left].Item2.Index];
				bool kr = koreanWordCharacters[bidiGroup[right].Item2.Index];
				bool kl = koreanWordCharacters[bidiGroup[left].Item2.Index];
				if (kl && kr)
				{
					return false;
				}

				return cr.AllowsLineBreakBetweenCjk() && cl.AllowsLineBreakBetweenCjk() && !cl.IsCjkLineBreakNonStarter();
			}
			double GetEffectiveWidth(int bidiGroupIndex, (int, ShapedCharacter)[] bidiGroup, bool isRTL, int incrementDirection)
			{
				int last = bidiGroupIndex;
				int check = bidiGroupIndex;
				while (isRTL ? check >= 0 : check < bidiGroup.Length)
				{
					bool isWs = IsInsignificant(bidiGroup[check].Item2.Index);
					bool isNbsp = isWs && StringExtensions.NonBreakingSpaces.Contains(originalText[bidiGroup[check].Item2.Index]);
					if (check != bidiGroupIndex && IsValidBreakPointCJK(check - incrementDirection, incrementDirection, bidiGroup))
					{
						break;
					}
					else if (isWs && !isNbsp)
					{
						ShapedCharacter[]? list = annotationsLookup?.ElementAtOrDefault(bidiGroup[check].Item2.Index);
						if (list is null)
						{
							break;
						}
					}

					last = check;
					check += incrementDirection;
				}

				double annotatedWidth = 0.0;
				for (int index = Math.Min(bidiGroupIndex, last); index <= Math.Max(bidiGroupIndex, last); index++)
				{
					ShapedCharacter glyphChar = bidiGroup[index].Item2;
					double glyphWidth = glyphChar.Advance.X;
					if (index < last)
					{
						glyphWidth += (settingsProvider(glyphChar.Index).CharacterSpacing * glyphChar.ScriptScalar.X);
					}

					double listWidth = annotationsLookup?.ElementAtOrDefault(bidiGroup[index].Item2.Index)?.Sum(ch => ch.Advance.X) ?? 0;
					annotatedWidth += Math.Max(glyphWidth, listWidth);
				}

				return annotatedWidth;
			}
		}
		void HandleFinalLine(double indent, bool endOfParagraph = false)
		{
			HandleTabAlignment();

			// Collapse trailing character spacing, if any exists
			if (characters.Count > 0)
			{
				layoutPosition.X -= trailingCharacterSpacing;
			}

			layoutPosition.X = Math.Max(layoutPosition.X, annotationPosition.X);

			// Finalize this line by committing characters to this line...
			Line line = new
			(
				[.. characters],
				indexOffset,
				lineLeft,
				layoutPosition.X,
				layoutPosition.Y,
				lineHeight,
				documentHasAnnotation,
				paragraphSettings.Alignment
			);

			double remainingWidth = !isXInfinite
				? (maxSize.X + startingPos.X) - (layoutPosition.X + paragraphSettings.RightIndent)
				: 0;

			// Update arranged size with advance (protect against resizes with a Max)...
			_arrangedSize = new Vector2<double>(Math.Max(_arrangedSize.X, layoutPosition.X), Math.Max(_arrangedSize.Y, layoutPosition.Y + Math.Max(line.LineHeight, line.ContentHeight) + line.NonAnnotatedOffset));

			// Commit (optional) vertical stacking settings...
			indexOffset += consumedCharacters; // Update index offset
			consumedCharacters = 0; // Reset consumed characters since IndexOffset already hit

			// Increment advance to next line...
			layoutPosition.Y += GetLineHeight(line.LineHeight, documentHasAnnotation, paragraphSettings); // Move vertical...
			layoutPosition.X = startingPos.X + indent; // ...and back horizontal
			annotationPosition = layoutPosition;
			lineLeft = startingPos.X + indent;

			if (characters.Count == 0 && !_didOverflow && this.StopOnOverflow && (layoutPosition.Y > maxSize.Y + startingPos.Y))
			{
				_didOverflow = true;
				_overflowCharacterIndex = line.IndexOffset;
				_overflowBreakIndex = this.OverflowMode == OverflowMode.StopWithSingleLinePadding ? previousLineLastIndex : lastBreakIndex;
				if (!continueOnOverflow)
				{
					return;
				}
			}

			previousLineLastIndex = lineLastIndex;
			lineLastIndex = characters.LastOrDefault()?.EndIndex ?? line.IndexOffset;
			lastBreakIndex = lineLastIndex;

			// Commit line to collection...
			lines.Add(line);

			// Remove unnecessary word break...
			if (wordBreaks.Count > 0 && wordBreaks[^1] == characters.Count - 1)
			{
				wordBreaks.RemoveAt(wordBreaks.Count - 1);
			}

			// Align line...
			AlignLine(line, remainingWidth, !endOfParagraph, paragraphSettings.Alignment, wordBreaks);

			// Clear lines and advance X if line was too long...
			characters.Clear();
			wordBreaks.Clear();
			hasBroken = false;
			needsNewLine = false;
			trailingCharacterSpacing = 0;
		}
		void HandleTabRun(int tabCount, bool doesConsume, bool allowDefault, int paragraphLength)
		{
			for (int i = 0; i < tabCount; i++)
			{
				TabStopType stopType = TabStopType.Left;
				double currentX = layoutPosition.X - startingPos.X;
				double stopX = paragraphSettings.TabStops.FindNextStopPosition(currentX, out stopType, allowDefault);

				// Left tabs will always be advanced, only the trailing width desired may be affected
				double advanceWidth = stopX - currentX;

				// Other tabs require that we move backwards - we can accomplish this by adding an inverted delta to the position
				if (stopType != TabStopType.Left)
				{
					stopX = currentX;
				}

				double positionDelta = stopX - currentX;
				Character tabStop = new
				(
					new ShapedCharacter(0u, i, 1, 0, false, -1, new(positionDelta, 0), Vector2<double>.Zero, 0, null, 1, Vector2<double>.One, 0),
					doesConsume,
					indexOffset + consumedCharacters,
					true, 0,
					layoutPosition,
					null,
					System.Windows.Media.Colors.Transparent,
					null, null,
					0, false, false,
					lineHeight, false,
					doesConsume && i + consumedCharacters == paragraphLength - 1,
					false
				)
				{
					IsTab = true,
					TabStopType = stopType,
					TabAdvance = advanceWidth
				};
				tabChar = tabStop;

				characters.Add(tabStop);
				layoutPosition.X += advanceWidth;

				lastBreakIndex = tabStop.Index;
			}

			if (tabChar is not null && tabChar.TabStopType != TabStopType.Left)
			{
				layoutPosition.X -= tabChar.TabAdvance;
			}
		}
		void HandleTabAlignment()
		{
			if (tabChar is not null && tabChar.TabStopType != TabStopType.Left && tabGroup.Count > 0)
			{
				double advanceWidth = GetCharactersWidth(tabGroup, runSettings.CharacterSpacing);
				double alignWidthDelta = advanceWidth;
				switch (tabChar.TabStopType)
				{
					case TabStopType.Center: alignWidthDelta /= 2; break;
					case TabStopType.Decimal:
						Character? firstDot = tabGroup.FirstOrDefault(c => c.IsDecimal);
						if (firstDot is not null)
						{
							int index = tabGroup.IndexOf(firstDot);
							alignWidthDelta = GetCharactersWidth(tabGroup.Take(index), runSettings.CharacterSpacing);
							alignWidthDelta += firstDot.Advance.X / 2;
						}

						break;
				}

				double gap = tabChar.TabAdvance - alignWidthDelta;
				Vector2<double> gapDelta = new Vector2<double>(gap, 0);
				if (!isXInfinite)
				{
					double rightIndex = (tabGroup[^1].Position.X + tabGroup[^1].Advance.X + gapDelta.X + paragraphSettings.RightIndent);
					if (rightIndex > (maxSize.X + startingPos.X))
					{
						gap = (maxSize.X + startingPos.X) - tabGroup[0].Position.X - advanceWidth;
						gapDelta = new Vector2<double>(gap, 0);
					}
				}

				// Possible to be a negative alignment gap if it won't fit, but writes still work and WPF at least still handles it
				if (gap >= 0)
				{
					foreach (Character character in tabGroup)
					{
						character.Position += gapDelta;
					}

					tabChar.AdditionalAdvance = gapDelta;
				}

				Character last = tabGroup[^1];
				layoutPosition = last.Position + last.Advance;
			}

			tabChar = null;
			tabGroup.Clear();
		}
		int GetLevelNumber(int levelIndex)
		{
			if (!levelCounter.TryGetValue(levelIndex, out int count))
			{
				return 1;
			}

			return count;
		}
	}
	static TextFeature GetTextFeatures(RunSettings? settings)
	{
		TextFeature features = TextFeature.None;
		if (settings?.CapitalizationType == CapitalizationType.SmallCaps)
		{
			features |= TextFeature.SmallCaps;
		}

		if (settings?.TabularNumbers == true)
		{
			features |= TextFeature.TabularNumbers;
		}
		else
		{
			features |= TextFeature.Kerning;
		}

		if (settings?.LigaturesEnabled == false || Math.Abs(settings?.CharacterSpacing ?? 0) > 0.005)
		{
			features |= TextFeature.NoLigatures;
		}

		return features;
	}
	static double GetCharactersWidth(IEnumerable<Character> characters, double characterSpacing)
	{
		double result = 0;
		bool anyAdvanced = false;
		foreach (Character character in characters)
		{
			if (!character.SuppressAdvance)
			{
				result += character.Advance.X + characterSpacing;
				anyAdvanced = true;
			}
		}

		if (anyAdvanced)
		{
			result -= characterSpacing;
		}

		return result;
	}
	static double GetLineHeight(double lineHeight, bool hasAnnotation, ParagraphSettings settings)
	{
		switch (settings.SpacingMode)
		{
			case LineSpacingMode.Absolute: lineHeight = settings.LineSpacing; break;
			case LineSpacingMode.Relative: lineHeight = Math.Max(lineHeight, settings.LineSpacing); break;
			case LineSpacingMode.Multiple: lineHeight *= settings.LineSpacing + (hasAnnotation ? 1.25 : 0.0); break;
		}

		return lineHeight + settings.AdditionalLineSpacing;
	}
	static void AlignLine(Line line, double remainingWidth, bool didParagraphWrap, ParagraphAlignment alignment, List<int> wordBreaks)
	{
		if (alignment == ParagraphAlignment.Left || remainingWidth == 0)
		{
			return;
		}
		else if (alignment == ParagraphAlignment.Justified)
		{
			if (!didParagraphWrap || wordBreaks.Count == 0)
			{
				return;
			}

			line.Right += remainingWidth;
			remainingWidth /= wordBreaks.Count;
			double currentDelta = 0;
			for (int i = wordBreaks.Min(); i < line.Characters.Length; i++)
			{
				line.Characters[i].Position += new Vector2<double>(currentDelta, 0);
				if (wordBreaks.Remove(i))
				{
					currentDelta += remainingWidth;
					line.Characters[i].AdditionalAdvance = new Vector2<double>(remainingWidth, 0);
				}
			}
		}
		else
		{
			if (alignment == ParagraphAlignment.Center)
			{
				remainingWidth /= 2;
			}

			line.Left += remainingWidth;
			line.Right += remainingWidth;
			Vector2<double> offset = new Vector2<double>(remainingWidth, 0);
			foreach (Character character in line.Characters)
			{
				character.Position += offset;
			}
		}
	}
	static void AlignDocument(IEnumerable<Line> lines, double boxTop, double boxBottom, DocumentAlignment alignment, TextTransform textTransform)
	{
		IList<Line> lineList = lines as IList<Line> ?? lines.ToList();
		if (lineList.Count == 0)
		{
			return;
		}

		double lineTop = lineList.Min(l => l.ContentTop);
		double lineBottom = lineList.Max(l => l.ContentTop + l.ContentHeight + l.NonAnnotatedOffset);
		double finalLineBottom = lineList.Max(l => l.Top + l.LineHeight + l.NonAnnotatedOffset);
		if ((textTransform is TextTransform.SingleCharacterPerLine or TextTransform.SingleWordPerLine) && finalLineBottom > boxBottom)
		{
			return;
		}

		double offset = TextVerticalLayout.AlignStackOffset(alignment, boxTop, boxBottom, lineTop, lineBottom);
		if (offset == 0)
		{
			return;
		}

		lineList.ForEach(l => l.OffsetLineTop(offset));
	}
	protected void SetArrangedSize(Vector2<double> arrangedSize)
	{
		_arrangedSize = arrangedSize;
	}
	public static double CalculateHeight(ITypefaceLibrary library, TextDocument document, Vector2<double> maxSize)
	{
		ArrangedText renderer = new ArrangedText(library)
		{
			Document = document,
			MaxSize = maxSize
		};

		// Return un-resized text measurement...
		double measurement = renderer.ArrangedSize.Y;
		renderer.Document = null;
		return measurement;
	}
}
