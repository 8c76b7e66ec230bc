/*
 * Requests a slide-image export of presentations, carrying the image settings on top of a document
 * request fixed to the Image option, whose item count includes media.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;

namespace ProPresenter.DO.Export.Requests
{
	internal class SlideImageExportRequest : DocumentExportRequest
	{
		public IExportImageSettings ImageOptions { get; }

		public SlideImageExportRequest(IEnumerable<IPresentation> documents, IExportImageSettings imageOptions) : base(documents, DocumentExportOption.Image)
		{
			ImageOptions = imageOptions;
		}
	}
}
