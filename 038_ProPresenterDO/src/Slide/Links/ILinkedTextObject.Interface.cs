/*
 * A text link turns ILinkData into plain text or a formatted TextDocument. It can also apply its
 * formatting to a given document and serializes into a DataLink.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Text;

namespace ProPresenter.DO.Slide.Links
{
    public interface ILinkedTextObject : ILinkedObject, INotifyPropertyChanged, IRenderEquatable<ILinkedTextObject>, IRenderHashable, ICloneable<ILinkedTextObject>
    {
        LinkedTextType LinkedTextType { get; }

        /// <summary>
        /// One of None, Full or Additional.
        /// </summary>
        FormattingType FormattingType { get; }

        bool SupportsPlaceholderText { get; }

        UndoStack UndoStack { get; set; }

        event Action VisualInvalidated;

        event Action DataModified;

        string GetText(ILinkData linkData);

        /// <summary>
        /// FormatText, unlike GetFormattedText, returns nothing, so any result it produces lands in
        /// the document passed to it.
        /// </summary>
        TextDocument GetFormattedText(ILinkData linkData, TextDocument linkedText);

        void FormatText(ILinkData linkData, TextDocument text);

        void Serialize(DataLink dataLink);
    }
}
