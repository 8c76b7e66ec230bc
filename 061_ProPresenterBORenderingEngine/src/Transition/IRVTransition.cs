using System;
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// This interface for all difference types of transition.
    /// </summary>
    internal interface IRVTransition
    {
        /// <summary>
        /// Takes the RESlide and provides about the transition-in
        /// </summary>
        void TransitIn(RESlide slide);

        /// <summary>
        /// Takes the RESlide and provides about the transition-out
        /// </summary>
        void TransitOut(RESlide slide);

        /// <summary>
        /// Takes the RESlide and provides about the transition-out for a mask slide
        /// </summary>
        void TransitOutMaskLayer(RESlide slide);

        /// <summary>
        /// Stops a running transition.
        /// </summary>
        void Kill();

        /// <summary>
        /// Removes the elements of one layer from the running transition, so later frames skip
        /// them.
        /// </summary>
        void RemoveElements(Entities.Enum.LayerType layerType);

        /// <summary>
        /// Fades in the given elements; the duration is taken from the first element.
        /// </summary>
        void TransitIn(List<REDisplayElement> listOfElement);

        void TransitOut(List<REDisplayElement> listOfElement);
    }
}
