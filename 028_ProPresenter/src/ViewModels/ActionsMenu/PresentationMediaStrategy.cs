/*
 * Attaches a media action, imported from one file, to the currently selected slides of a
 * presentation, and can convert the media actions on those slides into slide elements. The import
 * path matches the plain media strategy, but the finished action goes to
 * SelectedPresentation.AddSlideAction for the cues taken from SelectedSlides.
 */
using Pro.Common.Nullability;
using Pro.Common.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.DO.Transitions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;

namespace ProPresenter.ViewModels.ActionsMenu
{
    public class PresentationMediaStrategy : IMediaStrategy
    {
        private readonly IApp _app;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        /// <summary>
        /// Set by the owner; it must be non-null whenever AddMediaAction is called.
        /// </summary>
        public IPresentation? SelectedPresentation { get; set; }
        /// <summary>
        /// The collection passed in is kept as is, so changes its owner makes to it are seen here.
        /// </summary>
        public ObservableCollection<ArrangedCue> SelectedSlides { get; }

        public bool CanConvertMediaToSlideElement => true;

        public PresentationMediaStrategy(IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, ObservableCollection<ArrangedCue> selectedSlides)
        {
            _app = app;
            _importProcessFactory = importProcessFactory;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            SelectedSlides = selectedSlides;
        }

        public void AddMediaAction(string mediaFile)
        {
            SelectedPresentation.ThrowWhenNull();

            // ToArray copies the selected cues now, so the action goes to the slides selected when
            // AddMediaAction was called, even if SelectedSlides changes before the import callback
            // runs.
            var cues = SelectedSlides.Select(a => a.Source).ToArray();
            _importProcessFactory.Create(new[] { mediaFile }.Select(file => new FileImportRequest(file, imported =>
            {
              if (imported is not ImportedMedia importedMedia)
              {
                return;
              }

              var media = importedMedia.Created ?? _mediaFactory.CreateEmptyFileMedia(importedMedia.File);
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
                media.UpdateSource(true, importedMedia.File, true);
              }

              // SelectedPresentation is read again here when the callback runs, rather than
              // captured earlier.
              SelectedPresentation.AddSlideAction(cues, new MediaAction(media, _app, _transitionDescriptions), cloneAction: false);
            }) {ImportIntent = MediaImportIntent.UseAsIs})).StartImport();
        }

        private static void OnFileMediaLoaded(FileMediaBase media)
        {
            media.MetadataLoadFailed -= OnFileMediaLoaded;
            media.MetadataLoadSuccessful -= OnFileMediaLoaded;
        }

        public void ConvertMediaToSlideElement()
        {
            // Slides whose Source is null are skipped by NonNull before the conversion is called.
            SelectedSlides.Select(s => s.Source).NonNull().ForEach(s => s.ConvertMediaActionToSlideElement());
        }
    }
}
