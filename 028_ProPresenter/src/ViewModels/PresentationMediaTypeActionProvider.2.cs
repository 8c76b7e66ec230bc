/*
 * Produces media actions for one media type chosen up front. File types go through a file picker,
 * either an injected one or a dialog filtered by type, and the picked file is handed to
 * MediaActionProviderFactory, which builds the actions. Live video and the two stream kinds are
 * created directly from the media factory, with an optional stream seed supplying the media and
 * the name. Grouped actions are not supported.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.ViewModels.Actions;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Import;
using System.Collections.Generic;
using ProPresenter.DO.Media.HlsStream;
using System;
using Pro.Common.FileSystem;
using System.IO;
using Pro.DO.Transitions;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels
{
    public class PresentationMediaTypeActionProvider : IMediaActionProvider
    {
        private readonly MediaType _mediaType;
        private readonly IPresentation _presentation;
        private readonly bool _convertToForeground;
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly Func<FileInfo> _selectFile;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;
        private readonly IFileFilterProvider _fileFilterProvider;
        /// <summary>
        /// Optional; when null, stream actions get fresh factory media and keep their default name.
        /// </summary>
        private readonly HlsStreamWindowResult _streamSeed;

        public PresentationMediaTypeActionProvider(MediaType mediaType, IPresentation presentation,
            bool convertToForeground, IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFileFilterProvider fileFilterProvider,
            HlsStreamWindowResult streamSeed = null, Func<FileInfo> selectFile = null)
        {
            _mediaType = mediaType;
            _presentation = presentation;
            _convertToForeground = convertToForeground;
            _app = app;
            _importProcessFactory = importProcessFactory;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _fileFilterProvider = fileFilterProvider;
            _streamSeed = streamSeed;
            // Without an injected picker, the dialog-based SelectFile below is bound here.
            _selectFile = selectFile ?? SelectFile;
        }

        private FileInfo SelectFile()
        {
            string filter;
            // Image and video share the visual filter; any other type throws, though GetActions
            // only calls the picker for image, video and audio.
            switch (_mediaType)
            {
                case MediaType.Image:
                case MediaType.Video:
                    filter = _fileFilterProvider.VisualFilter;
                    break;
                case MediaType.Audio:
                    filter = _fileFilterProvider.AudioFilter;
                    break;
                default:
                    throw new NotSupportedException("Unknown media type");
            }

            // A cancelled dialog yields null, which GetActions turns into an empty result.
            if (!DialogHelper.SelectFile(out string filename, filter))
            {
                return null;
            }

            return new FileInfo(filename);
        }

        public IEnumerable<MediaAction> GetActions()
        {
            switch (_mediaType)
            {
                case MediaType.Image:
                case MediaType.Video:
                case MediaType.Audio:
                    {
                        FileInfo fileInfo = _selectFile();
                        if (fileInfo != null)
                        {
                            // Delegates to the factory with a one-element array, so the result is
                            // whatever provider the factory chooses for that file and
                            // presentation.
                            return MediaActionProviderFactory.Create(new[] { fileInfo }, _presentation, _convertToForeground, _app, _importProcessFactory, _mediaFactory, _transitionDescriptions, _fileFilterProvider).GetActions();
                        }
                        break;
                    }

                case MediaType.LiveVideo:
                    return new[] { new MediaAction(_mediaFactory.CreateLiveVideoMedia(), _app, _transitionDescriptions) };

                case MediaType.HlsStream:
                    return new[] { CreateStreamAction(HlsStreamKind.Video) };

                case MediaType.AudioStream:
                    return new[] { CreateStreamAction(HlsStreamKind.Audio) };
            }

            // Reached when the picker returns null or the type has no case above, so callers get
            // an empty sequence rather than null.
            return Array.Empty<MediaAction>();
        }

        private MediaAction CreateStreamAction(HlsStreamKind kind)
        {
            // The seed may build the media; if the seed is absent or returns null, the audio kind
            // falls back to plain audio media and the video kind to HLS stream media.
            MediaBase result = _streamSeed?.CreateMedia(kind, _mediaFactory);
            result ??= kind == HlsStreamKind.Audio ? _mediaFactory.CreateAudioMedia() : _mediaFactory.CreateHlsStreamMedia();
            MediaAction action = new MediaAction(result, _app, _transitionDescriptions);
            // A missing seed or an empty seed name leaves the action's default name.
            if (_streamSeed != null && !string.IsNullOrEmpty(_streamSeed.Name))
            {
                action.Name = _streamSeed.Name;
            }
            return action;
        }

        public IEnumerable<(string, IEnumerable<MediaAction>)> GetGroupedActions()
        {
            throw new NotSupportedException();
        }
    }
}
