/*
 * A static factory that picks the IMediaActionProvider implementation for each kind of drop
 * source: presentation media cues, files or a media type.
 */
using System.Collections.Generic;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using System.IO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Preferences;

namespace ProPresenter.ViewModels
{
    public class MediaActionProviderFactory
    {
        public static IMediaActionProvider Create(IEnumerable<MediaCue> mediaCues, bool shouldCloneAction) 
        {
            return new PresentationMediaCueProvider(mediaCues, shouldCloneAction);
        }

        public static IMediaActionProvider Create(IEnumerable<FileInfo> files, IActionRepoContainer repoContainer, bool convertToForeground, IApp app) 
        {
            // The presentation is found only when the container is an IDocumentCue, and any other
            // container yields null. For example, dropping files into a non-document container
            // builds a thumbnail updater with a null presentation.
            return Create(files, (repoContainer as IDocumentCue)?.DocumentAction.Presentation, convertToForeground, app);
        }
        
        public static IMediaActionProvider Create(IEnumerable<FileInfo> files, PresentationBase presentation,bool convertToForeground, IApp app) 
        {
            // Only file drops get a thumbnail updater; the media-type overload receives the
            // presentation directly.
            var updater = new PresentationMediaThumbnailUpdater(presentation);
            return new PresentationMediaFileProvider(files, updater, convertToForeground, app);
        }

        public static IMediaActionProvider Create(MediaType mediaType, IActionRepoContainer repoContainer, bool convertToForeground, IApp app)
        {
            return new PresentationMediaTypeActionProvider(mediaType, (repoContainer as IDocumentCue)?.DocumentAction.Presentation, convertToForeground, app);
        }
    }
}
