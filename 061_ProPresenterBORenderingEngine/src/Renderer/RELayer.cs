using System;
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Transition;


namespace ProPresenter.BO.RenderingEngine.Renderer
{
    /// <summary>
    /// A list of display elements that also carries its layer type and transition condition, so a
    /// slide's layer can be handed around as one collection.
    /// </summary>
    internal class RELayer : List<ProPresenter.BO.RenderingEngine.Renderer.Entities.REDisplayElement>
    {
        // Definition of RELayer class.
        // RELayer class is a derived class from List<REDisplayElement>
        // Public properties
        #region Public properties

        // Property Type used to define LayerType 
        public LayerType Type { get; set; }

        // Property TransitCondition used to define type of Transition Condition
        public TransitionConditionType TransitCondition { get; set; }

        #endregion
    }
}
