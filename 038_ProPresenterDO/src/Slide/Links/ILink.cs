using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom.Elements;
using System;
using System.ComponentModel;
using ProtoDataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A base definition for links that provide linked data to <see cref="ILinkableElement"/>s
    /// 
    /// These objects can be used to customize <see cref="ILinkableElement"/>'s in a variety of ways.
    /// </summary>
    public interface ILink : INotifyPropertyChanged, IRenderEquatable<ILink>, IRenderHashable, ICloneable<ILink>
    {
        # region Properties

        /// <summary>
        /// Identifies the kind of link. It is get-only here and has no change event of its own.
        /// </summary>
        LinkType LinkType { get; }

        /// <summary>
        /// Indicates if the link is enabled
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Represents the text that should be displayed in a context menu for this link type
        /// </summary>
        string DisplayText { get; }

        /// <summary>
        /// Undo Stack link, if we are not provided with an <see cref="UndoStack"/>, this object will not be undo aware
        /// </summary>
        UndoStack? UndoStack { get; set; }

        # endregion

        # region Relays

        /// <summary>
        /// Event that relays when the link object is updated
        /// </summary>
        event Action LinkObjectUpdated;

        /// <summary>
        /// Event that relays when a visual invalidation occurs
        /// </summary>
        event Action VisualInvalidated;

        # endregion

        /// <summary>
        /// Serializes the object into a protobuf <see cref="DataLink"/> object
        /// </summary>
        /// <returns>Data link protobuf</returns>
        ProtoDataLink Serialize();
    }
}
