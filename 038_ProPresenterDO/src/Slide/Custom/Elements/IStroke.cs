using System;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using static Pro.Entity.IGraphics.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Stroke = Pro.SerializationInterop.RVProtoData.Graphics.Types.Stroke;
using ProPresenter.DO.Slide.Custom.Elements.Strokes;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    /// <summary>
    /// Represents a stroke for a custom slide element.
    /// </summary>
    public interface IStroke : INotifyPropertyChanged, IRenderEquatable<IStroke>, IRenderHashable, ICloneable<IStroke>
    {
        /// <summary>
        /// Gets the stroke type.
        /// </summary>
        StrokeType Type { get; }
        
        /// <summary>
        /// Gets or sets the dash style.
        /// </summary>
        StrokeStyle Style { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the fill is enabled.
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the stroke thickness.
        /// </summary>
        double StrokeThickness { get; set; }

        /// <summary>
        /// Gets or sets the stroke color.
        /// </summary>
        Color StrokeColor { get; set; }
        
        /// <summary>
        /// The stroke pattern used when <see cref="Style"/> is set to <see cref="StrokeStyle.Custom"/>.
        /// </summary>
        double[] Pattern { get; }

        /// <summary>
        /// The local undo stack, using the local Undo/Redo thread.
        /// </summary>
        UndoStack? UndoStack { get; set; }
        
        /// <summary>
        /// Occurs when the backing view configuration changes. Any control which directly wraps
        /// the stroke should use this event to refresh its view in place. This will fire on setter
        /// changes but will not normally re-render a Stroke Manager or other binding UI. For that
        /// level of visibility, use <see cref="DataModified"/>.
        /// </summary>
        event Action? VisualInvalidated;
        
        /// <summary>
        /// Occurs when the backing model configuration changes. Any control which directly wraps
        /// the stroke should use this event to refresh its configuration binding UI. For automatic
        /// conversion and hierarchical refresh, use <see cref="VisualInvalidated"/>.
        /// </summary>
        event Action<IStroke>? DataModified;
        
        /// <summary>
        /// Serializes the stroke to a proto message.
        /// </summary>
        /// <returns>The serialized proto message</returns>
        Stroke Serialize();

        /// <summary>
        /// Deserializes the stroke from a proto message.
        /// </summary>
        /// <param name="protoStroke">The serialized proto message</param>
        void Deserialize(Stroke protoStroke);
        
        /// <summary>
        /// Creates a new binder for property transfer from the specified entity.
        /// </summary>
        /// <param name="right">The entity to be transferred into this model.</param>
        IReadOnlyObjectBinder<IStroke, Pro.Entity.IGraphics.Types.IStroke> CreateBinder(Pro.Entity.IGraphics.Types.IStroke right);
    }
}
