/*
 * Produces media actions for one chosen media type. Live video and both stream kinds each yield
 * one new action directly, and the stream media comes from an optional HLS seed when one is given.
 * Image, video and audio first get a file from an injected selector or a type-filtered open-file
 * dialog. That file is then handed to a provider from MediaActionProviderFactory, and its actions
 * are returned. Grouped actions are not offered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.FileSystem;
using Pro.DO.Transitions;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels
{
    public class PresentationMediaTypeActionProvider : IImportingMediaActionProvider
    {
        private readonly MediaType _mediaType;
        private readonly IPresentation _presentation;
        private readonly bool _convertToForeground;
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        /// <summary>
        /// Used only for image, video and audio. It falls back to the dialog-based SelectFile when
        /// no selector is passed.
        /// </summary>
        private readonly Func<FileInfo?> _selectFile;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;
        private readonly IFileFilterProvider _fileFilterProvider;
        /// <summary>
        /// Optional result from the HLS stream window. When present, it supplies the stream media
        /// and can supply the action's name.
        /// </summary>
        private readonly HlsStreamWindowResult? _streamSeed;

        public PresentationMediaTypeActionProvider(MediaType mediaType,
            IPresentation presentation,
            bool convertToForeground,
            IApp app,
            IImportProcessFactory importProcessFactory,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFileFilterProvider fileFilterProvider,
            HlsStreamWindowResult? streamSeed = null,
            Func<FileInfo?>? selectFile = null)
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
            _selectFile = selectFile ?? SelectFile;
        }

        private FileInfo? SelectFile()
        {
            // Images and video share the visual filter, audio uses the audio filter, and any other
            // type throws.
            string filter = _mediaType switch
            {
                MediaType.Image or MediaType.Video => _fileFilterProvider.VisualFilter,
                MediaType.Audio => _fileFilterProvider.AudioFilter,
                _ => throw new NotSupportedException("Unknown media type")
            };

            // A dismissed dialog yields null, which callers turn into an empty result.
            if (!DialogHelper.SelectFile(out string file, filter))
            {
                return null;
            }

            return new FileInfo(file);
        }

        public IEnumerable<MediaAction> GetActions()
        {
            // Any type without a case here falls through to an empty array, and so does a file
            // choice that returns null.
            switch (_mediaType)
            {
                case MediaType.LiveVideo:
                    return new[]
                    {
                        new MediaAction(_mediaFactory.CreateLiveVideoMedia(),
                            _app, _transitionDescriptions)
                    };
                case MediaType.HlsStream:
                    return new[] { CreateStreamAction(HlsStreamKind.Video) };
                case MediaType.AudioStream:
                    return new[] { CreateStreamAction(HlsStreamKind.Audio) };
                case MediaType.Image:
                case MediaType.Video:
                case MediaType.Audio:
                    FileInfo? fileInfo = _selectFile();
                    if (fileInfo != null)
                    {
                        // The chosen file is wrapped in a one-element array and passed to the
                        // factory's provider, whose actions are returned as they are.
                        return MediaActionProviderFactory
                            .Create(new[] { fileInfo }, _presentation, _convertToForeground, _app,
                                _importProcessFactory, _mediaFactory, _transitionDescriptions, _fileFilterProvider)
                            .GetActions();
                    }

                    break;
            }

            return Array.Empty<MediaAction>();
        }

        public void AddActions(Action<IReadOnlyList<MediaAction>> add)
        {
            // Types that are not file-based have no file to pick, so their actions go straight to
            // add.
            if (_mediaType is not (MediaType.Image or MediaType.Video or MediaType.Audio))
            {
                add(GetActions().ToArray());
                return;
            }

            FileInfo? fileInfo = _selectFile();
            if (fileInfo == null)
            {
                // add is still called, with an empty list, when no file is chosen.
                add(Array.Empty<MediaAction>());
                return;
            }

            // Unlike GetActions, this goes through the factory provider's AddActions, so that
            // provider decides when add is called.
            MediaActionProviderFactory
                .Create(new[] { fileInfo }, _presentation, _convertToForeground, _app,
                    _importProcessFactory, _mediaFactory, _transitionDescriptions, _fileFilterProvider)
                .AddActions(add);
        }

        public void AddGroupedActions(Action<IReadOnlyList<(string Name, MediaAction[] Actions)>> add)
        {
            // Grouping is not supported for a provider built around one media type.
            throw new NotSupportedException();
        }

        private MediaAction CreateStreamAction(HlsStreamKind kind)
        {
            // Seed media is used when the seed exists and returns media. Otherwise new media is
            // chosen by kind: for example, an audio stream with no seed gets CreateAudioMedia(),
            // and a video stream gets CreateHlsStreamMedia().
            MediaBase? media = _streamSeed?.CreateMedia(kind, _mediaFactory)
                               ?? (kind == HlsStreamKind.Audio
                                   ? _mediaFactory.CreateAudioMedia()
                                   : _mediaFactory.CreateHlsStreamMedia());
            var action = new MediaAction(media, _app, _transitionDescriptions);
            // The seed's name replaces the action's name only when it is non-empty.
            if (_streamSeed is not null && !string.IsNullOrEmpty(_streamSeed.Name))
            {
                action.Name = _streamSeed.Name;
            }
            return action;
        }

        public IEnumerable<(string Name, IEnumerable<MediaAction> Actions)> GetGroupedActions()
        {
            // Grouped retrieval is not supported either. Callers use GetActions or AddActions.
            throw new NotSupportedException();
        }
    }
}
