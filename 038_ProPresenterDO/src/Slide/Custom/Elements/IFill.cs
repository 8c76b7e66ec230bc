using System;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Editor;
using static Pro.Entity.IGraphics.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements
{
	/// <summary>
	/// Represents a fill for a filled element.
	/// </summary>
	public interface IFill : INotifyPropertyChanged, IRenderEquatable<IFill>, IRenderHashable, ICloneable<IFill>
	{
		/// <summary>
		/// Gets the fill type.
		/// </summary>
		Fills.FillType Type { get; }

		/// <summary>
		/// Gets the fill's display name.
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Gets or sets a value indicating whether the fill is enabled.
		/// </summary>
		bool IsEnabled { get; set; }
		
		/// <summary>
		/// Whether or not the fill should lock its aspect ratio.
		/// E.g. a radial fill created with such locking would lock its height to its width.
		/// </summary>
		bool IsAspectRatioLocked { get; set; }
		
		/// <summary>
		/// Whether or not the current element size forces the fill to lock its aspect ratio.
		/// E.g. a radial fill only works when width == height.
		/// </summary>
		bool IsAspectRatioLockForced { get; }

		/// <summary>
		/// The local undo stack, using the local Undo/Redo thread.
		/// </summary>
		UndoStack? UndoStack { get; set; }
		
		/// <summary>
		/// Occurs when the backing view configuration changes. Any control which directly wraps
		/// the fill should use this event to refresh its view in place. This will fire on setter
		/// changes but will not normally re-render a fill manager or other binding UI. For that
		/// level of visibility, use <see cref="DataModified"/>.
		/// </summary>
		event Action? VisualInvalidated;

		/// <summary>
		/// Occurs when the backing model configuration changes. Any control which directly wraps
		/// the fill should use this event to refresh its configuration binding UI. For automatic
		/// conversion and hierarchical refresh, use <see cref="VisualInvalidated"/>.
		/// </summary>
		event Action<IFill>? DataModified;

		/// <summary>
		/// Gets the object for defining object hierarchy.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		/// <returns>The child object array.</returns>
		ICanvasElement[] GetEditableChildren(ICanvasElement parent);

		/// <summary>
		/// Updates the fill with new dimensions.
		/// </summary>
		/// <param name="oldSize">The previous size.</param>
		/// <param name="newSize">The new size.</param>
		void OnSizeChanged(Vector2<double> oldSize, Vector2<double> newSize);

		/// <summary>
		/// Samples the least significant fill color.
		/// </summary>
		/// <returns>The sampled final color.</returns>
		Color Sample();

		/// <summary>
		/// Serializes the fill to a proto message.
		/// </summary>
		/// <returns>The serialized proto message</returns>
		Fill Serialize();

		/// <summary>
		/// Deserializes the fill from a proto message.
		/// </summary>
		/// <param name="fill">The serialized proto message</param>
		void Deserialize(Fill fill);
	}
}
