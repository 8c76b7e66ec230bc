/*
 * Declares a panel type derived from RVBasePanel. Its only code is a static constructor that makes
 * WPF resolve the default style by this type's own key, so a theme style keyed to this type
 * applies.
 */
using System;
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.RenderPanel;
using ProPresenter.BO.RenderingEngine.RenderPanel.Interface;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.Tools;
using ProPresenter.UI.Tools;
using ProPresenter.BO.Common;


namespace ProPresenter.UI.Plugin
{
    public class RVBackground : RVBasePanel
    {
        #region Constructor
        static RVBackground()
        {
            Type typeFromHandle = typeof(RVBackground);
            // Without this override, the control would keep the default style key its base type
            // registers, and would look like a plain base panel.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeFromHandle, new FrameworkPropertyMetadata(typeFromHandle));        
        }             
        #endregion  
    }
}
