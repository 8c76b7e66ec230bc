using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
	/// <summary>
	/// Parameter data for the notification that a slide has been rendered
	/// </summary>
	public class SlideRenderedEventArgs : EventArgs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="renderedSlide">Slide which has been rendered</param>
		public SlideRenderedEventArgs(IRVDisplaySlide renderedSlide)
		{
			// The slide is fixed at construction; the setter is private.
			RenderedSlide = renderedSlide;
		}

		/// <summary>
		/// Slide which has been rendered
		/// </summary>
		public virtual IRVDisplaySlide RenderedSlide { get; private set; }
	}
}
