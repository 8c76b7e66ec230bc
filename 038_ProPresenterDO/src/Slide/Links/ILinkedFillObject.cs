/*
 * A fill link reports its kind and whether it is valid. It targets the current slide, the next
 * slide or all slides, and turns ILinkData into an IFill.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Rve = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links
{
    public interface ILinkedFillObject : ILinkedObject, INotifyPropertyChanged, IRenderEquatable<ILinkedFillObject>, IRenderHashable, ICloneable<ILinkedFillObject>
    {
        LinkedFillType LinkedFillType { get; }

        bool IsValid { get; }

        UndoStack UndoStack { get; set; }

        SlideTargetSourceMode TargetSourceMode { get; }

        IFill GetFill(ILinkData linkData);

        /// <summary>
        /// Writes into an existing DataLink passed in by the caller instead of returning a new one.
        /// </summary>
        void Serialize(Rve.Slide.Types.Element.Types.DataLink dataLink);

        void Teardown();
    }
}
