using System;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using System.Windows.Forms;
using ProPresenter.BO.Common;
using ProPresenter.BO.Logging;
using ProPresenter.BO.RenderingEngine.Transition;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// This class holds transition data.
    /// </summary>
    internal class TransitionData
    {
       
        #region Properties
        /// <summary>
        /// Property to get or set the duration of transition.
        /// </summary>
        public double Duration { get; set; }

        /// <summary>
        /// Property to set and get transition option.
        /// </summary>
        public IRVTransition Transition { get; private set; }

        /// <summary>
        /// Property to set and get transition type.
        /// </summary>
        public RVTransitionType Type { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Cons.
        /// </summary>
        /// <param name="type">type of transition to be performed</param>
        public TransitionData(RVTransitionType type)
        {
            // Looks up a transition through the factory in TransitionManager. Every type currently
            // maps to a fade transition.
            Transition = TransitionManager.GetTransition(Type);
        }

        #endregion
    }
}
