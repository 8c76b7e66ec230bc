/*
 * A color tied to a time, with change notification, cloning and undo support. It can be output in
 * two forms: an encoded string or the serialized ColorTrigger type.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links
{
    public interface IColorTrigger : INotifyPropertyChanged, ICloneable<IColorTrigger>
    {
        Color Color { get; set; }

        TimeSlice Time { get; set; }

        UndoStack UndoStack { get; set; }

        /// <summary>
        /// A second change signal, separate from PropertyChanged.
        /// </summary>
        event Action DataModified;

        string Encode();

        Rve.ColorTrigger Serialize();
    }
}
