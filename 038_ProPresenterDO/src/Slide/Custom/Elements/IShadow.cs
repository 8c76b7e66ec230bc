using System;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using static Pro.Entity.IGraphics.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements
{
	/// <summary>
	/// Represents a shadow on an element.
	/// </summary>
	public interface IShadow : INotifyPropertyChanged, ICloneable<IShadow>, IRenderEquatable<IShadow>, IRenderHashable
	{
		/// <summary>
		/// Gets the shadow type.
		/// </summary>
		ShadowType Type { get; }
		
		/// <summary>
		/// Gets or sets whether the shadow is enabled
		/// </summary>
		bool IsEnabled { get; set; }
		
		/// <summary>
		/// Gets or sets how much the shadow blurs
		/// </summary>
		double BlurRadius { get; set; }
		
		/// <summary>
		/// Gets or sets the distance of the shadow from the parent element
		/// </summary>
		double Offset { get; set; }
		
		/// <summary>
		/// Gets or sets the opacity of the shadow
		/// </summary>
		double Opacity { get; set; }
		
		/// <summary>
		/// Gets or sets the angle of the shadow relative to the parent element
		/// </summary>
		Angle<double> Angle { get; set; }

		/// <summary>
		/// Gets or sets the shadow color.
		/// </summary>
		Color Color { get; set; }

		/// <summary>
		/// The local undo stack, using the local Undo/Redo thread.
		/// </summary>
		UndoStack? UndoStack { get; set; }
		
		/// <summary>
		/// Occurs when the backing view configuration changes. Any control which directly wraps
		/// the shadow should use this event to refresh its view in place. This will fire on setter
		/// changes but will not normally re-render a Shadow Manager or other binding UI. For that
		/// level of visibility, use <see cref="DataModified"/>.
		/// </summary>
		event Action? VisualInvalidated;

		/// <summary>
		/// Occurs when the backing model configuration changes. Any control which directly wraps
		/// the shadow should use this event to refresh its configuration binding UI. For automatic
		/// conversion and hierarchical refresh, use <see cref="VisualInvalidated"/>.
		/// </summary>
		event Action<IShadow>? DataModified;

		/// <summary>
		/// Serializes the shadow to a proto message.
		/// </summary>
		/// <returns>The serialized proto message</returns>
		Shadow Serialize();

		/// <summary>
		/// Deserializes the shadow from a proto message.
		/// </summary>
		/// <param name="protoShadow">The serialized proto message</param>
		void Deserialize(Shadow protoShadow);

		/// <summary>
		/// Creates a new binder for property transfer from the specified entity.
		/// </summary>
		/// <param name="right">The entity to be transferred into this model.</param>
		IReadOnlyObjectBinder<IShadow, Pro.Entity.IGraphics.Types.IShadow> CreateBinder(Pro.Entity.IEntityFactory entityFactory, Pro.Entity.IGraphics.Types.IShadow right);
	}
}
