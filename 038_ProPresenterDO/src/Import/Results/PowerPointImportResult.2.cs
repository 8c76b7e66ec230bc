/*
 * Builds a custom presentation from imported PowerPoint slides on the UI dispatcher. Slide images
 * are loaded in order, and each becomes a slide with its media and notes. The presentation is then
 * resized to the source slide size, added to the selected library and, if one is selected, added
 * to the selected playlist. Nothing happens when no library is selected.
 */
namespace ProPresenter.DO.Import.Results;

using Pro.Common.Collections;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Presentation;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using System;
using System.Threading.Tasks;
using Pro.Localization;
using System.Collections.Generic;
using ProPresenter.DO.PowerPoint;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Librarian;

public class PowerPointImportResult : IImportResult
{
	private readonly IEnumerable<PowerPointSlideImportData> _importData;
	private readonly IPresentationFactory _presentationFactory;
	private readonly IPowerPointImageLoader _imageLoader;
	private readonly Vector2<double> _slideSize;
	private readonly string _sourceFileName;

	public PowerPointImportResult(
		IEnumerable<PowerPointSlideImportData> importData,
		IPresentationFactory presentationFactory,
		IPowerPointImageLoader imageLoader,
		Vector2<double> slideSize,
		string sourceFileName)
	{
		_importData = importData;
		_presentationFactory = presentationFactory;
		_imageLoader = imageLoader;
		_slideSize = slideSize;
		_sourceFileName = sourceFileName;
	}

	public async Task CompleteImportAsync(
		IImportProcess process,
		IImportRequest request,
		string name,
		IUiDispatcher dispatcher)
	{
		await (await dispatcher.InvokeAsync(async () =>
		{
			var library = process.SelectedLibrary;
			if (library is null)
				return;

			var presentation = _presentationFactory.CreateCustom();
			presentation.Name = LibraryHelper.FirstUsableManagedDocumentName(name, _sourceFileName);

			// Continuations run asynchronously, so SetResult, called from the loader's callback,
			// does not resume this method inline inside that callback.
			var loadComplete = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
			_imageLoader.Load(
				_importData,
				(m, d) => AppendEmptySlide(presentation, m, d),
				loadComplete.SetResult);
			// Slides whose images failed to load are absent, so the presentation can have fewer
			// slides than the import data.
			await loadComplete.Task;
			presentation.ChangeSize(_slideSize);

			var cue = await library.AddAsync(presentation, true).ConfigureAwait(true);
			request.FinalName = presentation.Name;
			if (process.SelectedPlaylist != null)
			{
				ImportPrompt.AddToPlaylist(cue, process.SelectedPlaylist);
			}
		}) ?? Task.CompletedTask);
	}

	internal static void AppendEmptySlide(CustomPresentation presentation, Media.MediaBase media, PowerPointSlideImportData data)
	{
		var cue = presentation.AddCue(null, null);
		cue.AddMediaElement(media, true);
		// Notes are inserted at position 0 of the slide note; without a slide action or a note
		// they are dropped.
		cue.SlideAction?.Slide.Note?.InsertTextAndParagraphs(0, data.Notes);
	}
}
