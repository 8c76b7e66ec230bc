/*
 * Exports slides as images: it reuses the document request in Image mode, so media is counted too,
 * and keeps the image settings.
 */
using ProPresenter.DO.Presentation;
using System.Collections.Generic;

namespace ProPresenter.DO.Export.Requests
{
    internal class SlideImageExportRequest : DocumentExportRequest
    {
        public IExportImageSettings ImageOptions { get; }

        public SlideImageExportRequest(IEnumerable<IPresentation> documents, IExportImageSettings imageOptions) 
            : base(documents, Export.DocumentExportOption.Image) 
        {
            ImageOptions = imageOptions;
        }
    }
}
