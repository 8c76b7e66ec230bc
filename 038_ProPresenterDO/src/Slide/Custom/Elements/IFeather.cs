/*
 * Defines a feather effect with type, radius and enabled flag that raises change events, converts
 * to and from its proto message, and binds to an entity feather.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Feather = Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather;
using ProPresenter.DO.Slide.Custom.Elements.Feathers;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    public interface IFeather : INotifyPropertyChanged, IRenderEquatable<IFeather>, IRenderHashable, ICloneable<IFeather>
    {
        FeatherType Type { get; set; }
        double Radius { get; set; }
        bool IsEnabled { get; set; }
        UndoStack? UndoStack { get; set; }
        event Action? VisualInvalidated;
        event Action<IFeather>? DataModified;
        /// <summary>
        /// Feather here is the proto message type named by the alias above.
        /// </summary>
        Feather Serialize();
        void Deserialize(Feather protoFeather);
        /// <summary>
        /// The binder's left side is this interface and its right side is the given entity feather.
        /// </summary>
        IReadOnlyObjectBinder<IFeather, Pro.Entity.IGraphics.Types.IFeather> CreateBinder(Pro.Entity.IGraphics.Types.IFeather right);
    }
}
