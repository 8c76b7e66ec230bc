using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Snapping;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace Pro.Editor.Canvas.Transforming
{
    /// <summary>
    /// Represents a transform operation, such as translation.
    /// </summary>
    public interface ITransform : ITooltipDataSource, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes the transform. This should store the necessary inforamation
        /// to perform the transform.
        /// This should also normalize the transformation to start
        /// from (0, 0).
        /// </summary>
        void StartTransform(IEnumerable<ICanvasElement> elements, SnapController snapController);

        /// <summary>
        /// Transforms a single element. The parameter is guaranteed to be a member of
        /// the enumerable passed via 
        /// <see cref="StartTransform(IEnumerable{ICanvasElement}, SnapController)"/>.
        /// 
        /// All points are in the overall transform coordinate system.
        /// </summary>
        /// <param name="startPoint">The start point of the overall transform.
        /// This will be the same for all calls to transform all elements.</param>
        /// <param name="lastPoint">The last point of the overall transform.</param>
        /// <param name="currentPoint">The current point of the overall transform.</param>
        void TransformElements(Vector2<double> startPoint, Vector2<double> lastPoint, Vector2<double> currentPoint, ModifierKeys modifierKeys);

        /// <summary>
        /// Called after all the elements have been transformed. This can be useful
        /// to do additional postprocessing (e.g. to ensure that certain points are not
        /// on top of each other, or to recalculate connector locations).
        /// </summary>
        void CompleteTransform();
    }
}
