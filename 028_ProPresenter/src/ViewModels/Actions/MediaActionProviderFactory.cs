/*
 * Builds media action providers from three sources: existing media cues, files on disk, or a media
 * type. Cue providers are plain IMediaActionProviders. File and media-type providers are importing
 * providers, which receive the import, media, transition and file-filter services passed through
 * here. The container overloads take the target presentation from the container when it is a
 * document cue with a document action, and pass null otherwise.
 */
using System.Collections.Generic;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Media;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using Pro.DO.Transitions;
using ProPresenter.ViewModels.Presentation;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import;
using System.IO;
using Pro.Common;
using ProPresenter.DO.Media.HlsStream;

namespace ProPresenter.ViewModels.Actions
{
    /// <summary>
    /// Creator class for creating presentation media action providers. An IMediaActionProvider provides MediaActions for the given MediaCues, image files, or media type.
    /// </summary>
    public static class MediaActionProviderFactory
    {
        /// <summary>
        /// shouldCloneAction is passed unchanged to the cue provider.
        /// </summary>
        public static IMediaActionProvider Create(IEnumerable<MediaCue> mediaCues, bool shouldCloneAction)
        {
            return new PresentationMediaCueProvider(mediaCues, shouldCloneAction);
        }
        public static IImportingMediaActionProvider Create(
            IEnumerable<FileInfo> files,
            IActionRepoContainer repoContainer,
            bool convertToForeground,
            IApp app,
            IImportProcessFactory importProcessFactory,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFileFilterProvider fileFilterProvider,
            ShellMemberSettings memberSettings = null)
        {
            // Delegates to the presentation overload. A container that is not a document cue, or
            // that has no document action, yields a null presentation.
            return Create(
                files,
                (repoContainer as IDocumentCue)?.DocumentAction?.Presentation,
                convertToForeground,
                app,
                importProcessFactory,
                mediaFactory,
                transitionDescriptions,
                fileFilterProvider,
                memberSettings);
        }

        public static IImportingMediaActionProvider Create(
            IEnumerable<FileInfo> files,
            IPresentation presentation,
            bool convertToForeground,
            IApp app,
            IImportProcessFactory importProcessFactory,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFileFilterProvider fileFilterProvider,
            ShellMemberSettings memberSettings = null)
        {
            // A fresh thumbnail updater wraps the presentation as given, null included.
            return new PresentationMediaFileProvider(files, new PresentationMediaThumbnailUpdater(presentation), convertToForeground, app, importProcessFactory, mediaFactory, transitionDescriptions, fileFilterProvider, memberSettings);

        }
        /// <summary>
        /// streamSeed is optional and passed straight to the provider; unlike the file overloads,
        /// this one takes no member settings.
        /// </summary>
        public static IImportingMediaActionProvider Create(MediaType mediaType, IActionRepoContainer repoContainer, bool convertToForeground, IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFileFilterProvider fileFilterProvider, HlsStreamWindowResult streamSeed = null)
        {
            // Resolves the presentation from the container inline, in the same way as the file
            // overload above.
            return new PresentationMediaTypeActionProvider(mediaType, (repoContainer as IDocumentCue)?.DocumentAction?.Presentation, convertToForeground, app, importProcessFactory, mediaFactory, transitionDescriptions, fileFilterProvider, streamSeed);
        }
    }
}
