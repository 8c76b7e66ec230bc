/*
 * Adds a media action for a single file by running the file through an import process and handing
 * the resulting action to a delegate supplied at construction. Conversion to a slide element is
 * reported as unavailable and does nothing.
 */
using System;
using System.Linq;
using Pro.DO.Transitions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Settings;

namespace ProPresenter.ViewModels.ActionsMenu
{
    public class MediaStrategy : IMediaStrategy
    {
        /// <summary>
        /// Receives each finished MediaAction; where that action goes is decided by whoever built
        /// this strategy.
        /// </summary>
        private readonly Action<MediaAction> _addAction;
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;

        public bool CanConvertMediaToSlideElement => false;

        public MediaStrategy(IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, Action<MediaAction> addAction)
        {
            _app = app;
            _importProcessFactory = importProcessFactory;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _addAction = addAction;
        }

        public void AddMediaAction(string mediaFile)
        {
            // Sends one FileImportRequest with the UseAsIs intent. The lambda runs with the import
            // result, and anything that is not ImportedMedia is dropped without adding an action.
            _importProcessFactory.Create(new[] { mediaFile }.Select(file => new FileImportRequest(file, imported =>
        {
          if (imported is not ImportedMedia importedMedia)
          {
            return;
          }

          var media = importedMedia.Created ?? _mediaFactory.CreateEmptyFileMedia(importedMedia.File);
          // Both events point at a handler that removes itself, so the subscription lasts only
          // until the first load outcome. If metadata is already loaded, the handlers are removed
          // at once and the handler is called directly instead.
          media.MetadataLoadSuccessful += OnFileMediaLoaded;
          media.MetadataLoadFailed += OnFileMediaLoaded;

          if (media.MetadataLoaded)
          {
            media.MetadataLoadSuccessful -= OnFileMediaLoaded;
            media.MetadataLoadFailed -= OnFileMediaLoaded;
            OnFileMediaLoaded(media);
          }

          if (importedMedia.Created == null)
          {
            // Only media built here from the bare file gets its source pointed at that file; media
            // the import already created is used unchanged.
            media.UpdateSource(true, importedMedia.File, true);
          }

          _addAction(new MediaAction(media, _app, _transitionDescriptions));
        }) {ImportIntent = MediaImportIntent.UseAsIs})).StartImport();
        }

        private static void OnFileMediaLoaded(FileMediaBase media)
        {
            media.MetadataLoadFailed -= OnFileMediaLoaded;
            media.MetadataLoadSuccessful -= OnFileMediaLoaded;
        }

        public void ConvertMediaToSlideElement()
        {
            // noop
        }
    }
}
