/*
 * Callback signatures for slide restore and PNG export, which share one parameter list with the
 * slide number as a String, and for finished presentation export.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public delegate void RestoreSlideHandler(RVDisplaySlide slide, String location, String fileName, String slideNumber);

    public delegate void PreparePngExportHandler(RVDisplaySlide slide, String location, String fileName, String slideNumber);

    public delegate void CompletedPresentationExportHandler();
}
