/*
 * Turns a media file into a media action on the selected slides, and converts the media actions on
 * the selected slides into slide elements. For each imported file, an empty media object is
 * created, subscribed to its metadata-load events, and pointed at the file. On success, a
 * MediaAction is added to the selected presentation for the cues captured when the import started.
 */
using Pro.Common.Collections;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Preferences;
using System.Collections.ObjectModel;
using System.Linq;
using ProPresenter.DO.Presentation;

namespace ProPresenter.ViewModels
{
	public class PresentationMediaStrategy : IMediaStrategy
	{
		private readonly IApp _app;
		public PresentationBase SelectedPresentation { get; set; }
		public ObservableCollection<ArrangedCue> SelectedSlides { get; }
		public bool CanConvertMediaToSlideElement => true;
		public PresentationMediaStrategy(IApp app, ObservableCollection<ArrangedCue> selectedSlides)
		{
			_app = app;
			SelectedSlides = selectedSlides;
		}
		public void AddMediaAction(string fileName)
		{
			// The cues are snapshotted here, so later selection changes don't change which slides
			// get the action.
			var cues = SelectedSlides.Select(a => a.Source).ToArray();

			void OnSuccessfulMetadataLoad(MediaBase loaded)
			{
				// Both handlers detach both events, so a media object adds at most one action.
				loaded.MetadataLoadFailed -= OnMetadataLoadFailed;
				loaded.MetadataLoadSuccessful -= OnSuccessfulMetadataLoad;
				// If no presentation is selected when loading succeeds, nothing is added.
				SelectedPresentation?.AddSlideAction(cues, new MediaAction(loaded, _app), null);
			}

			void OnMetadataLoadFailed(MediaBase loaded)
			{
				loaded.MetadataLoadFailed -= OnMetadataLoadFailed;
				loaded.MetadataLoadSuccessful -= OnSuccessfulMetadataLoad;
			}

			var process = new ImportProcess(
				new[] { fileName }.Select(file => new FileImportRequest(file, (o, n) => {
					var media = MediaHelper.CreateEmptyMedia(n);
					// Handlers are attached before UpdateSource, so a load that finishes inside
					// that call isn't missed.
					media.MetadataLoadSuccessful += OnSuccessfulMetadataLoad;
					media.MetadataLoadFailed += OnMetadataLoadFailed;
					media.UpdateSource(n, true);
				}))
			);
			process.StartImport();
		}
		public void ConvertMediaToSlideElement()
		{
			// Slides without a source are skipped.
			SelectedSlides
				.Select(s => s.Source)
				.NonNull()
				.ForEach(s =>
				{
					s.ConvertMediaActionToSlideElement();
				});
		}
	}
}
