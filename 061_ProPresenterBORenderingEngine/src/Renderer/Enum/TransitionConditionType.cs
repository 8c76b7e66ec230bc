using System;

namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// Enum for transition conditon type 
    /// </summary>
    public enum TransitionConditionType
    {
        /// <summary>
        /// Always try to transition the slide
        /// </summary>
        Always,
        /// <summary>
        /// Never transition
        /// </summary>
        Never,
        /// <summary>
        /// Try to transition the item if the element is present in next slide.
        /// </summary>
        IfPresentInNext
    }
}
