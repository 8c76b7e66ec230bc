/*
 * Base class for linked-fill drawers. Each subclass only reports whether its content is resolved
 * in the editor, and Draw fills the geometry with one of two shared striped brushes chosen by that
 * flag. Both brushes are frozen in the static constructor.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing.Links
{
	internal abstract class LinkFillDrawerBase : IDrawer<ILinkedFillObject>
	{
		/// <summary>
		/// The stripes repeat along the gradient axis from (0,0) to (30,30), rotated by -90
		/// degrees. The first 75% is transparent here and black in the other brush, and the rest is
		/// coloured.
		/// </summary>
		public static readonly LinearGradientBrush ResolvedContentBrush = new LinearGradientBrush {
			MappingMode = BrushMappingMode.Absolute,
			StartPoint = Vector2<double>.Zero,
			EndPoint = new Vector2<double>(30),
			SpreadMethod = GradientSpreadMethod.Repeat,
			GradientStops =
			{
				new(Colors.Transparent, 0),
				new(Colors.Transparent, 0.75),
				new(Color.FromRgb(131, 132, 37), 0.75),
				new(Color.FromRgb(131, 132, 37), 1),
			},
			Transform = new RotateTransform(-90)
		};

		public static readonly LinearGradientBrush NonresolvedContentBrush = new LinearGradientBrush {
			MappingMode = BrushMappingMode.Absolute,
			StartPoint = Vector2<double>.Zero,
			EndPoint = new Vector2<double>(30),
			SpreadMethod = GradientSpreadMethod.Repeat,
			GradientStops =
			{
				new(Colors.Black, 0),
				new(Colors.Black, 0.75),
				new(Color.FromRgb(131, 132, 37), 0.75),
				new(Color.FromRgb(131, 132, 37), 1),
			},
			Transform = new RotateTransform(-90)
		};

		static LinkFillDrawerBase()
		{
			ResolvedContentBrush.Freeze();
			NonresolvedContentBrush.Freeze();
		}
		
		/// <summary>
		/// True selects the transparent-striped brush and false selects the black-striped one.
		/// </summary>
		protected abstract bool EditorResolvedContent { get; }
		
		public virtual void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedFillObject data, DrawingParams drawingParams)
		{
			dc.DrawGeometry(EditorResolvedContent ? ResolvedContentBrush : NonresolvedContentBrush, null, drawingParams.FillGeometry);
		}
	}
}
