namespace ProPresenter.Rendering {
	using System;
	using System.Windows;
	using System.Windows.Media;
	using Pro.Common.Mathematics;
	using Pro.Common.Utility;
	using ProPresenter.DO.TestPattern;

	/// <summary>
	/// Static helpers that draw each test pattern into a WPF drawing context sized to an output;
	/// none of them keep state between calls.
	/// </summary>
	public static class TestPatternRenderer {
		private const int FocusCircleSegmentSize = 5;
		/// <summary>
		/// Multiplier for BlendGridPattern.GridSize, so a grid size of 2 spaces lines 200 units
		/// apart.
		/// </summary>
		private const double GridSizeSteps = 100;
		private const double PenWidth = 4;
		private const double BoldPenWidth = 8;
		/// <summary>
		/// Every fourth grid line uses the cyan pen and the rest use light gray.
		/// </summary>
		private const int LinesBeforeSwitch = 4;

		/// <summary>
		/// Draws the source image for the given pattern
		/// </summary>
		/// <param name="pattern">The pattern to draw</param>
		/// <param name="outputSize">The expected size to draw to</param>
		/// <returns>The rendering as a source image</returns>
		public static DrawingVisual DrawTestPatternSource(PatternBase pattern, Vector2<int> outputSize) {
			// The integer output size becomes doubles once here, so every pattern works in
			// fractional coordinates.
			var naturalSize = outputSize.Cast<double>();

			var returnImage = new DrawingVisual();

			using (var dc = returnImage.RenderOpen()) {
				// In case our target size is different, clip off the excess
				dc.PushClip(new RectangleGeometry(new Rect(0, 0, naturalSize.X, naturalSize.Y)));

				// Unknown pattern types throw before anything is drawn, but the clip pushed above
				// is then never popped.
				switch (pattern.TestPatternType) {
					case TestPatternType.BlendGrid:
						DrawBlendGridSource(pattern, dc, naturalSize);
						break;
					case TestPatternType.Focus:
						DrawFocusSource(dc, naturalSize);
						break;
					case TestPatternType.ColorBars:
						DrawColorBarSource(dc, naturalSize);
						break;
					case TestPatternType.GrayScale:
						DrawGrayScaleSource(dc, naturalSize);
						break;
					case TestPatternType.BlackColor:
					case TestPatternType.WhiteColor:
						DrawMonotoneColorSource(pattern, dc, naturalSize);
						break;
					case TestPatternType.CustomColor:
						DrawCustomColorSource(pattern, dc, naturalSize);
						break;
					default:
						throw new NotSupportedException("Unknown Test Pattern");
				}

				// Pop that clipping.
				dc.Pop();
			}

			return returnImage;
		}

		/// <summary>
		/// Draws the source image for a blend grid
		/// </summary>
		/// <param name="dc">The drawing context for rendering</param>
		/// <param name="targetArea">The target area in which to render</param>
		private static void DrawBlendGridSource(PatternBase pattern, DrawingContext dc, Vector2<double> targetArea) {
			// A plain cast that yields null for a non-blend-grid pattern, so the next line would
			// throw NullReferenceException.
			var bgPattern = pattern as BlendGridPattern;
			var gridSize = bgPattern.GridSize * GridSizeSteps;
			var invertColors = bgPattern.InvertColors;

			SolidColorBrush backgroundFillBrush = new SolidColorBrush(invertColors ? Colors.Black.InvertColor() : Colors.Black);
			Pen lightGrayPen = new Pen(invertColors ? new SolidColorBrush(Colors.LightGray.InvertColor()) : Brushes.LightGray, PenWidth);
			Pen cyanPen = new Pen(invertColors ? new SolidColorBrush(Colors.Cyan.InvertColor()) : Brushes.Cyan, PenWidth);
			Pen hotPinkPen = new Pen(invertColors ? new SolidColorBrush(Colors.HotPink.InvertColor()) : Brushes.HotPink, BoldPenWidth);
			Pen hotPinkPen2 = new Pen(invertColors ? new SolidColorBrush(Colors.HotPink.InvertColor()) : Brushes.HotPink, PenWidth);
			Pen chartReusePen = new Pen(invertColors ? new SolidColorBrush(Colors.Chartreuse.InvertColor()) : Brushes.Chartreuse, PenWidth);
			Pen yellowPen = new Pen(invertColors ? new SolidColorBrush(Colors.Yellow.InvertColor()) : Brushes.Yellow, PenWidth);

			// With center lines on, the bold pink pen also outlines the whole frame. The 8 unit
			// stroke is centered on the edge, so only 4 units stay inside the clip.
			dc.DrawRectangle(backgroundFillBrush, bgPattern.CenterLinesOn ? hotPinkPen : null, new Rect<double>(Vector2<double>.Zero, targetArea));

			if (bgPattern.GridOn) {
				// Draw the top portion
				Vector2<double> currentDrawPos = targetArea / 2;
				// The pen counter keeps running across all four passes, so which lines come out
				// cyan depends on how many lines the earlier passes drew.
				int pen = 0;
				// Works out from the center toward each edge. A grid size of zero or less makes
				// these loops run forever.
				while (currentDrawPos.X > 0) {
					dc.DrawLine(pen % LinesBeforeSwitch == 0 ? cyanPen : lightGrayPen, new Vector2<double>(currentDrawPos.X, 0), new Vector2<double>(currentDrawPos.X, targetArea.Y));
					currentDrawPos.X -= gridSize;
					pen++;
				}

				// This pass starts where the first pass left X, so only Y changes here.
				while (currentDrawPos.Y > 0) {
					dc.DrawLine(pen % LinesBeforeSwitch == 0 ? cyanPen : lightGrayPen, new Vector2<double>(0, currentDrawPos.Y), new Vector2<double>(targetArea.X, currentDrawPos.Y));
					currentDrawPos.Y -= gridSize;
					pen++;
				}

				// Resets to the center, so the center lines are drawn a second time going outward.
				currentDrawPos.X = targetArea.X / 2;
				while (currentDrawPos.X < targetArea.X) {
					dc.DrawLine(pen % LinesBeforeSwitch == 0 ? cyanPen : lightGrayPen, new Vector2<double>(currentDrawPos.X, 0), new Vector2<double>(currentDrawPos.X, targetArea.Y));
					currentDrawPos.X += gridSize;
					pen++;
				}

				currentDrawPos.Y = targetArea.Y / 2;
				while (currentDrawPos.Y < targetArea.Y) {
					dc.DrawLine(pen % LinesBeforeSwitch == 0 ? cyanPen : lightGrayPen, new Vector2<double>(0, currentDrawPos.Y), new Vector2<double>(targetArea.X, currentDrawPos.Y));
					currentDrawPos.Y += gridSize;
					pen++;
				}
			}

			if (bgPattern.CenterLinesOn) {
				dc.DrawLine(hotPinkPen2, new Vector2<double>(targetArea.X / 2, 0), new Vector2<double>(targetArea.X / 2, targetArea.Y));
				dc.DrawLine(hotPinkPen2, new Vector2<double>(0, targetArea.Y / 2), new Vector2<double>(targetArea.X, targetArea.Y / 2));

				// The diagonals corner to corner cross at the center, together with the pink
				// cross.
				dc.DrawLine(chartReusePen, Vector2<double>.Zero, new Vector2<double>(targetArea.X, targetArea.Y));
				dc.DrawLine(chartReusePen, new Vector2<double>(0, targetArea.Y), new Vector2<double>(targetArea.X, 0));
			}

			if (bgPattern.CenterCircleOn) {
				// The circle height matches the output height, so the circles touch the top and
				// bottom edges.
				double radius = targetArea.Y / 2;
				var center = new Vector2<double>(targetArea.X / 2, targetArea.Y / 2);

				// Spin until the circles will run off the edge of the project, starting from 1 to allow for the centered circle
				var circleCount = 1; // this will be the number to the left or right of center
				// Steps by odd numbers until the row is wider than the output. For 1920x1080 the
				// radius is 540 and the loop stops at 3, so two circles are drawn on each side of
				// the center one and the outer ones are clipped.
				while (circleCount * radius * 2 < targetArea.X) {
					circleCount += 2;
				}

				// Draw a circle at the center
				dc.DrawEllipse(null, yellowPen, center, radius, radius);
				for (var circleIndex = 1; circleIndex < circleCount; circleIndex++) {
					// Then go out and draw circles at the left and right in a stack
					dc.DrawEllipse(null, yellowPen, center - new Vector2<double>(radius * circleIndex * 2, 0), radius, radius);
					dc.DrawEllipse(null, yellowPen, center + new Vector2<double>(radius * circleIndex * 2, 0), radius, radius);
				}
			}
		}

		/// <summary>
		/// Draws the source image for a focus pattern
		/// </summary>
		/// <param name="dc">The drawing context for rendering</param>
		/// <param name="targetArea">The target area in which to render</param>
		private static void DrawFocusSource(DrawingContext dc, Vector2<double> targetArea) {
			dc.DrawRectangle(Brushes.White, null, new Rect<double>(Vector2<double>.Zero, targetArea));

			var center = targetArea / 2;
			var radius = targetArea.Y / 2;
			// Corner circles scale with the width. At 1920 wide their radius is 192, so each one
			// touches its two edges.
			var focusCircleRadius = targetArea.X / 10;

			var fillPath = new PathGeometry();

			const int KFocusCircleSegmentSizeInDegrees = 10;
			// Each 10 degree step adds a 5 degree wedge, because FocusCircleSegmentSize is 5. That
			// gives 36 black wedges alternating with white gaps on each circle.
			for (int currentFocusCircleDegree = 0; currentFocusCircleDegree < 360; currentFocusCircleDegree += KFocusCircleSegmentSizeInDegrees) {
				GenerateFocusCircle(new Vector2<double>(focusCircleRadius), focusCircleRadius, fillPath, currentFocusCircleDegree);
				GenerateFocusCircle(new Vector2<double>(targetArea.X - focusCircleRadius, focusCircleRadius), focusCircleRadius, fillPath, currentFocusCircleDegree);
				GenerateFocusCircle(center, radius, fillPath, currentFocusCircleDegree);

				GenerateFocusCircle(new Vector2<double>(focusCircleRadius, targetArea.Y - focusCircleRadius), focusCircleRadius, fillPath, currentFocusCircleDegree);
				GenerateFocusCircle(new Vector2<double>(targetArea.X - focusCircleRadius, targetArea.Y - focusCircleRadius), focusCircleRadius, fillPath, currentFocusCircleDegree);
			}

			// All the wedges share one path and one fill, so the chart costs a single draw call.
			dc.DrawGeometry(Brushes.Black, null, fillPath);
		}

		/// <summary>
		/// Generates a full focus circle at the specified location, adding to the path the provided segment
		/// </summary>
		/// <param name="center">The center of this circle</param>
		/// <param name="radius">The radius of this circle</param>
		/// <param name="pathGeometry">The path geometry to add the segment pie piece to</param>
		/// <param name="s">The segment in degrees</param>
		private static void GenerateFocusCircle(Vector2<double> center, double radius, PathGeometry pathGeometry, int s) {
			// A closed triangle from the center to two points on the rim stands in for a pie
			// slice; it has no arc.
			var focusImagePathFigure = new PathFigure() {
				StartPoint = center,
				IsClosed = true
			};

			var lines = new PolyLineSegment();
			var rightDirection = new Vector2<double>(radius, 0);

			// Come up with two points to get us a full segment
			var pointOne = center + rightDirection.Rotate(Vector2<double>.Zero, s);
			var pointTwo = center + rightDirection.Rotate(Vector2<double>.Zero, s + FocusCircleSegmentSize);

			lines.Points.Add(pointOne);
			lines.Points.Add(pointTwo);
			focusImagePathFigure.Segments.Add(lines);

			pathGeometry.Figures.Add(focusImagePathFigure);
		}

		/// <summary>
		/// Draws the source image for a color bar pattern
		/// </summary>
		/// <param name="dc">The drawing context for rendering</param>
		/// <param name="targetArea">The target area in which to render</param>
		private static void DrawColorBarSource(DrawingContext dc, Vector2<double> targetArea) {
			// The two outer bars take an eighth of the width each, and the seven inner bars share
			// the rest. At 1920 that is 240 each and then 205, with integer truncation leaving a
			// few pixels uncovered on the right.
			var width = (int)(targetArea.X / 8);
			var smallBarWidth = (int)((targetArea.X - (width * 2)) / 7);
			var innerBarHeight = (int)(targetArea.Y * 0.7);
			// This is one fifth of the lower 30 percent, used as a unit. Rows 2 and 3 take one
			// unit each and row 4 takes three, so together they fill the lower 30 percent.
			var innerBarHeightHalf = (int)((targetArea.Y * 0.3) * 0.2);

			SolidColorBrush nearBlack1 = new SolidColorBrush(Color.FromArgb(0xFF, 0x20, 0x20, 0x20));
			SolidColorBrush nearBlack2 = new SolidColorBrush(Color.FromArgb(0xFF, 0x0F, 0x0F, 0x0F));
			LinearGradientBrush whiteBlackGradient = new LinearGradientBrush(Colors.Black, Colors.White, 0.0);

			#region Bar 1
			for (int i = 0; i < 9; i++) {
				Vector2<double> topLeft = Vector2<double>.Zero;
				// Index 0 sits at the left edge, and index 8 starts at width plus seven small
				// bars.
				if (i != 0) topLeft = new Vector2<double>(width + (smallBarWidth * (i - 1)), 0);
				Vector2<double> size = new Vector2<double>(i == 0 || i == 8 ? width : smallBarWidth, innerBarHeight);
				dc.DrawRectangle(GetColorBarBrush(i), null, new Rect<double>(topLeft, size));
			}
			#endregion

			#region Bar 2
			dc.DrawRectangle(Brushes.Cyan, null, new Rect<double>(0, innerBarHeight, width, innerBarHeightHalf));
			dc.DrawRectangle(Brushes.DarkBlue, null, new Rect<double>(width, innerBarHeight, smallBarWidth, innerBarHeightHalf));
			dc.DrawRectangle(Brushes.LightGray, null, new Rect<double>(width + smallBarWidth, innerBarHeight, smallBarWidth * 6, innerBarHeightHalf));
			dc.DrawRectangle(Brushes.Blue, null, new Rect<double>(width + (smallBarWidth * 7), innerBarHeight, width, innerBarHeightHalf));
			#endregion

			#region Bar 3
			dc.DrawRectangle(Brushes.Yellow, null, new Rect<double>(0, innerBarHeight + innerBarHeightHalf, width, innerBarHeightHalf));
			dc.DrawRectangle(Brushes.Purple, null, new Rect<double>(width, innerBarHeight + innerBarHeightHalf, smallBarWidth, innerBarHeightHalf));
			dc.DrawRectangle(whiteBlackGradient, null, new Rect<double>(width + smallBarWidth, innerBarHeight + innerBarHeightHalf, smallBarWidth * 6, innerBarHeightHalf));
			dc.DrawRectangle(Brushes.Red, null, new Rect<double>(width + (smallBarWidth * 7), innerBarHeight + innerBarHeightHalf, width, innerBarHeightHalf));
			#endregion

			#region Bar 4
			dc.DrawRectangle(nearBlack1, null, new Rect<double>(0, innerBarHeight + innerBarHeightHalf * 2, width, innerBarHeightHalf * 3));
			// The bottom row splits as 1.5, 2 and 1.5 small bars, then three thirds, then 1 bar,
			// for a total of 7 small bars.
			dc.DrawRectangle(Brushes.Black, null, new Rect<double>(width, innerBarHeight + innerBarHeightHalf * 2, smallBarWidth + (smallBarWidth / 2), innerBarHeightHalf * 3));
			dc.DrawRectangle(Brushes.White, null, new Rect<double>(width + smallBarWidth + (smallBarWidth / 2), innerBarHeight + innerBarHeightHalf * 2, smallBarWidth * 2, innerBarHeightHalf * 3));
			dc.DrawRectangle(Brushes.Black, null, new Rect<double>(width + smallBarWidth * 3 + (smallBarWidth / 2), innerBarHeight + innerBarHeightHalf * 2, smallBarWidth + (smallBarWidth / 2), innerBarHeightHalf * 3));
			dc.DrawRectangle(nearBlack2, null, new Rect<double>(width + smallBarWidth * 5, innerBarHeight + innerBarHeightHalf * 2, smallBarWidth / 3, innerBarHeightHalf * 3));
			dc.DrawRectangle(Brushes.Black, null, new Rect<double>(width + smallBarWidth * 5 + smallBarWidth / 3, innerBarHeight + innerBarHeightHalf * 2, smallBarWidth / 3, innerBarHeightHalf * 3));
			dc.DrawRectangle(nearBlack2, null, new Rect<double>(width + smallBarWidth * 5 + 2 * (smallBarWidth / 3), innerBarHeight + innerBarHeightHalf * 2, smallBarWidth / 3, innerBarHeightHalf * 3));
			dc.DrawRectangle(Brushes.Black, null, new Rect<double>(width + smallBarWidth * 6, innerBarHeight + innerBarHeightHalf * 2, smallBarWidth, innerBarHeightHalf * 3));
			dc.DrawRectangle(nearBlack1, null, new Rect<double>(width + smallBarWidth * 7, innerBarHeight + innerBarHeightHalf * 2, width, innerBarHeightHalf * 3));
			#endregion
		}

		/// <summary>
		/// Draws the source image for a gray scale pattern
		/// </summary>
		/// <param name="dc">The drawing context for rendering</param>
		/// <param name="targetArea">The target area in which to render</param>
		private static void DrawGrayScaleSource(DrawingContext dc, Vector2<double> targetArea) {
			// Four equal rows: a full-width ramp, 24 rising slices, 24 falling slices and a
			// reversed full-width ramp.
			var stripHeight = targetArea.Y / 4;
			var barWidth = targetArea.X / 24;

			LinearGradientBrush whiteBlackGradient = new LinearGradientBrush(Colors.White, Colors.Black, 0.0);
			LinearGradientBrush blackWhiteGradient = new LinearGradientBrush(Colors.Black, Colors.White, 0.0);

			dc.DrawRectangle(whiteBlackGradient, null, new Rect<double>(0, 0, targetArea.X, stripHeight));

			for (var barIndex = 0; barIndex < 24; barIndex++) {
				dc.DrawRectangle(GetGradientBrush(barIndex, true), null, new Rect<double>(barIndex * barWidth, stripHeight, barWidth, stripHeight));
				dc.DrawRectangle(GetGradientBrush(barIndex, false), null, new Rect<double>(barIndex * barWidth, stripHeight * 2, barWidth, stripHeight));
			}

			dc.DrawRectangle(blackWhiteGradient, null, new Rect<double>(0, stripHeight * 3, targetArea.X, stripHeight));
		}

		/// <summary>
		/// Gets a brush for the gradient
		/// </summary>
		/// <param name="i">The index in the bar</param>
		/// <param name="isAscending">True for ascending in the slices, false for descending</param>
		/// <returns>The brush to use for the slice</returns>
		private static Brush GetGradientBrush(int i, bool isAscending) {
			int rollingColorEnd;
			int rollingColorStart;
			if (!isAscending) {
				// Slice i covers levels 10i to 10(i+1). Slice 23 ends at 240, so each slice holds
				// 10 levels and the last one does not reach 255.
				rollingColorStart = i * 10;
				rollingColorEnd = (i + 1) * 10;
			}
			else {
				// Slice 0 spans 240 down to 230. Slice 23 spans 10 down to 0.
				rollingColorStart = (24 - i) * 10;
				rollingColorEnd = (23 - i) * 10;
			}
			// The first color is the gradient start, so the end value shows on the left. Angle 0
			// runs horizontally.
			return new LinearGradientBrush(Color.FromArgb((byte)0xFF, (byte)rollingColorEnd, (byte)rollingColorEnd, (byte)rollingColorEnd), Color.FromArgb((byte)0xFF, (byte)rollingColorStart, (byte)rollingColorStart, (byte)rollingColorStart), 0.0);
		}

		/// <summary>
		/// Gets the brush to use for drawing the color bar
		/// </summary>
		/// <param name="i">The position in the bar</param>
		/// <returns>The brush to use</returns>
		private static Brush GetColorBarBrush(int i) {
			switch (i) {
				case 0:
				case 8:
					return Brushes.DimGray;
				case 1:
					return Brushes.LightGray;
				case 2:
					return Brushes.Yellow;
				case 3:
					return Brushes.Cyan;
				case 4:
					return Brushes.LawnGreen;
				case 5:
					return Brushes.Magenta;
				case 6:
					return Brushes.Red;
				case 7:
					return Brushes.Blue;
			}
			// Only indices 0 to 8 have a color; anything else returns null and draws nothing.
			return null;
		}

		/// <summary>
		/// Draws the source image for a monotone pattern (black or white)
		/// </summary>
		/// <param name="dc">The drawing context for rendering</param>
		/// <param name="targetArea">The target area in which to render</param>
		private static void DrawMonotoneColorSource(PatternBase pattern, DrawingContext dc, Vector2<double> targetArea) {
			double level;
			if (pattern.TestPatternType == TestPatternType.BlackColor) {
				// Black fields never go brighter than mid-gray and white fields never go below it,
				// assuming ToTargetRange maps the level into the given range.
				level = (pattern as BlackColorPattern).BlackLevel.ToTargetRange(0, 0.5);
			}
			else {
				level = (pattern as WhiteColorPattern).WhiteLevel.ToTargetRange(0.5, 1);
			}

			// Multiplying by 0xFF and casting truncates, so a level of 0.5 becomes 127.
			SolidColorBrush fillBrush = new SolidColorBrush(Color.FromArgb(0xFF, (byte)(0xFF * level), (byte)(0xFF * level), (byte)(0xFF * level)));

			dc.DrawRectangle(fillBrush, null, new Rect<double>(Vector2<double>.Zero, targetArea));
		}

		/// <summary>
		/// Draws the source image for a custom color pattern
		/// </summary>
		/// <param name="dc">The drawing context for rendering</param>
		/// <param name="targetArea">The target area in which to render</param>
		private static void DrawCustomColorSource(PatternBase pattern, DrawingContext dc, Vector2<double> targetArea) {
			var customColor = (pattern as CustomColorPattern).SelectedColor;
			// Alpha is kept, so a translucent custom color blends with whatever lies behind the
			// visual.
			SolidColorBrush fillBrush = new SolidColorBrush(Color.FromArgb(customColor.A, customColor.R, customColor.G, customColor.B));

			dc.DrawRectangle(fillBrush, null, new Rect<double>(Vector2<double>.Zero, targetArea));
		}
	}
}
