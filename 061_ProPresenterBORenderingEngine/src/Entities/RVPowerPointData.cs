using System;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Where a PowerPoint slide comes from: the presentation file and the slide's number in it.
    /// </summary>
    public class RVPowerPointData
    {
        public Int32 SlideNumber { get; set; }

        public String PresentationPath { get; set; }
    }
}
