using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using System;
using System.Windows;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Transition;
using System.Windows.Controls;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    /// <summary>
    /// Delegate of the method to use to draw element in dynamic texture
    /// </summary>
    /// <param name="drawingVisual">RVDrawingVisual context object</param>
    /// <returns>Rect of updated region</returns>
    public delegate Int32Rect TextureDrawingRoutine(RVDrawingVisual drawingVisual);
}
