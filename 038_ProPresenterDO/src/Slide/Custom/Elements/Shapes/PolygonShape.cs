/*
 * Models a regular polygon with an adjustable side count, kept between 3 and 20 and starting at 5.
 * Every change goes through PointCount, whether it comes from the slider popover, a copy or
 * deserialization. PointCount clamps the value, records undo, mirrors it into the slider and
 * invalidates points, and GeneratePoints then rebuilds the vertices around the box centre. The
 * count is saved as the polygon's side number.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Entity;
using Pro.Localization;

using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;

using System.Collections.Generic;

using Shape = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape;
using ShapeType = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape.Types.Type;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes
{
	public class PolygonShape : ClosedBezierPath
	{
		// MARK: - Constants -

		private const int MinPoints = 3;
		/// <summary>
		/// These bounds feed both the setter clamp and the slider range.
		/// </summary>
		private const int MaxPoints = 20;

		private ImmutableObservableCollection<IPopover>? _popoverCollection = null;

		private int _pointCount = 5;

		/// <summary>
		/// Centre of the 0–1 box; every vertex is rotated around it.
		/// </summary>
		protected static readonly Vector2<double> Origin = new Vector2<double>(0.5, 0.5);

		#region Popover Labels

		public virtual string SlidePopoverLabel => LocalizedStrings.Get("EDITOR_POPOVER_POLYGON_SIDES_title");

		#endregion Popover Labels

		public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_POLYGON");
		public override ImmutableObservableCollection<IPopover> Popovers => _popoverCollection;

		public int PointCount
		{
			get => _pointCount;
			set
			{
				// Out-of-range input is clamped, not rejected: 25 becomes 20 and 0 becomes 3.
				int newValue = MathHelper.Clamp(value, MinPoints, MaxPoints);

				if (_pointCount != newValue)
				{
					// The undo entry is committed while _pointCount still holds the old value,
					// which is passed as the before-state.
					UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementPointCount), this, nameof(PointCount), _pointCount, newValue);
					_pointCount = newValue;
					// Keeps the slider in step with changes made elsewhere. If this calls back
					// into the setter, the count already matches and nothing repeats.
					PointCountPopover.Value = newValue;

					InvalidatePoints();
					OnPropertyChanged(nameof(PointCount));
					OnDataModified();
				}
			}
		}

		public SliderPopoverModel PointCountPopover { get; }

		public PolygonShape(IProPresenterDOFactoryProvider factoryProvider)
			: this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
		{
		}

		public PolygonShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
			: base(mediaFactory, textDocumentFactory)
		{
			#region Popovers

			// The slider writes through PointCount, so it gets the same clamp and undo as any
			// other change.
			PointCountPopover = new SliderPopoverModel(SlidePopoverLabel, (count) => PointCount = count)
			{
				MinValue = MinPoints,
				MaxValue = MaxPoints,
				Value = PointCount,
			};

			_popoverCollection = new ImmutableObservableCollection<IPopover>(new SliderPopoverModel[]
			{
				PointCountPopover,
			});

			#endregion Popovers
		}

		protected override IEnumerable<BezierPoint> GeneratePoints()
		{
			List<BezierPoint> ret = new List<BezierPoint>();

			// Example: 5 sides give 72° steps, which put vertices at 0°, 72°, 144°, 216° and 288°
			// from the top-centre start point.
			double spacingAngle = 360.0 / PointCount;
			var startingPoint = new Vector2<double>(0.5, 0);

			for (double angle = 0; angle < 360; angle += spacingAngle)
			{
				ret.Add(new BezierPoint(startingPoint.Rotate(Origin, angle)));
			}
			return ret;
		}

		public override SlideElementBase Clone()
		{
			var element = new PolygonShape(MediaFactory, TextDocumentFactory);
			CopyProperties(element);
			return element;
		}

		protected internal override void CopyProperties(SlideElementBase slideElement)
		{
			// Assigning through the setter gives the target the clamp, the slider update and point
			// invalidation.
			if (slideElement is PolygonShape element)
			{
				element.PointCount = PointCount;
				base.CopyProperties(element);
			}
			else
			{
				base.CopyProperties(slideElement);
			}
		}

		protected override Shape SerializeShape()
		{
			return new Shape
			{
				Type = Shape.Types.Type.Polygon,
				Polygon = new Shape.Types.Polygon
				{
					NumberSides = (uint)PointCount,
				},
			};
		}

		protected override void DeserializeShape(Shape shape)
		{
			// A missing polygon payload reads as 0, which the setter clamps to 3 sides.
			PointCount = (int)(shape.Polygon?.NumberSides ?? 0);
		}

		protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
		{
			return type == IGraphics.Types.IPath.Types.Shape.Types.Type.Polygon;
		}
	}
}
