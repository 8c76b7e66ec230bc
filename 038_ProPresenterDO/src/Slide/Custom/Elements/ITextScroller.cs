using System;
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using TextScroller = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.TextScroller;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    /// <summary>
    /// Represents the configuration of a text scroller on an element.
    /// </summary>
    public interface ITextScroller : INotifyPropertyChanged, ICloneable<ITextScroller>, IRenderEquatable<ITextScroller>, IRenderHashable
    {
        /// <summary>
        /// Gets or sets whether the text scroller is Linked to contiguous view.
        /// </summary>
        bool IsLinked { get; set; }
        
        /// <summary>
        /// Gets or sets whether the text scroller should scroll
        /// </summary>
        bool ShouldScrollText { get; set; }
        
        /// <summary>
        /// Gets or sets the scroll rate in points per second.
        /// </summary>
        double ScrollRate { get; set; }
        
        /// <summary>
        /// Gets or sets if the scrolling is continuous
        /// </summary>
        bool ShouldRepeat { get; set; }
        
        /// <summary>
        /// Gets the max size for the text overflow element.
        /// </summary>
        Vector2<double> MaxSize { get; }

        /// <summary>
        /// Gets or sets the distance from the scroll source to the next position the text returns to.
        /// </summary>
        double RepeatDistance { get; set; }
        
        /// <summary>
        /// Gets or sets the direction the text should scroll.
        /// </summary>
        ScrollingType ScrollDirection { get; set; }
        
        /// <summary>
        /// Gets or sets whether the text scroller should start off screen.
        /// </summary>
        bool StartsOffScreen { get; set; }

        /// <summary>
        /// Gets or sets the Fade Left.
        /// </summary>
        double FadeLeft { get; set; }

        /// <summary>
        /// Gets or sets the Fade Right.
        /// </summary>
        double FadeRight { get; set; }

        /// <summary>
        /// The local undo stack, using the local Undo/Redo thread.
        /// </summary>
        UndoStack? UndoStack { get; set; }

        /// <summary>
        /// Occurs when the data model changes.
        /// </summary>
        event Action DataModified;
        
        /// <summary>
        /// Serializes the element to a proto message.
        /// </summary>
        TextScroller Serialize();
        
        /// <summary>
        /// Deserializes the element from a proto message.
        /// </summary>
        void Deserialize(TextScroller textScroller);
        
        /// <summary>
        /// Updates the max allowable text size.
        /// </summary>
        /// <param name="value">The new maximum size</param>
        /// <param name="applySideEffects">Whether or not the change should apply side effects</param>
        void UpdateMaxSize(Vector2<double> value, bool applySideEffects = true);
    }
}
