/*
 * One visibility condition: a link type, a content string, an undo stack and a change event,
 * serialized into a VisibilityLink condition.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links
{
    public interface ILinkedVisibilityObject : ILinkedObject, IRenderEquatable<ILinkedVisibilityObject>, IRenderHashable, ICloneable<ILinkedVisibilityObject>, INotifyPropertyChanged
    {
        VisibilityLinkType Type { get; }

        string Content { get; }

        UndoStack UndoStack { get; set; }

        event Action DataModified;

        /// <summary>
        /// Fills a condition message supplied by the caller instead of building a new one.
        /// </summary>
        void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition);
    }
}
