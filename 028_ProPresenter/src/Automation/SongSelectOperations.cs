/*
 * Registers three SongSelect automation commands: a search that returns number, title and author
 * entries; a preview that finds one song's lyrics preview by searching for its number; and an
 * import that fetches song details, builds a presentation and publishes it to a library and an
 * optional playlist. Every provider call goes through ProviderRequestAsync, which bounds the wait
 * by the command token, runs the workspace check after the response, and maps HTTP failures to
 * error codes. The import resolves its library and playlist targets and validates the title before
 * it generates anything.
 */
using System.Globalization;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.ViewModels;
using static ProPresenter.Controller.Automation.AutomationPayload;

namespace ProPresenter.Automation;

/// <summary>The authenticated SongSelect commands: RALVAVIA search, lyrics preview, and
/// library import. Every command first checks that the consumer is signed in and fails
/// as `unavailable` telling the caller to sign in otherwise. SongSelect is a provider:
/// HTTP failures read as `unavailable`, a 404 as `not_found`.</summary>
public sealed class SongSelectOperations : IAutomationOperations
{
	internal sealed record SongSelectSearchArgs(string? Query = null, int? Limit = null);
	/// <summary>
	/// Authors holds the provider's comma-separated author string split into entries.
	/// </summary>
	internal sealed record SongSelectSearchItem(int Ralvavia, string Title, string[] Authors);
	internal sealed record SongSelectSearchResult(SongSelectSearchItem[] Results, int Total);

	internal sealed record SongSelectPreviewArgs(int? Ralvavia = null);
	internal sealed record SongSelectPreviewResult(int Ralvavia, string LyricsPreview);

	/// <summary>
	/// Every argument is nullable, so a missing ralvavia reaches the handler and is reported there
	/// as invalid_arguments rather than failing earlier.
	/// </summary>
	internal sealed record SongSelectImportArgs(
		int? Ralvavia = null, string? Title = null, string? LibraryId = null,
		string? PlaylistId = null, int? Index = null, string? IfExists = null,
		bool? Select = null);

	/// <summary>
	/// The trailing fields are left out of the JSON when null. The handlers set Name only when
	/// there is an Id, and Index only when there is a playlist Item, so those pairs appear
	/// together.
	/// </summary>
	internal sealed record SongSelectImportResult(
		int Ralvavia, string SongTitle, string[] Authors, string[] Copyright,
		string Title, AutomationReference Library, AutomationReference? Playlist,
		int Slides, string[] Groups,
		[property: System.Text.Json.Serialization.JsonIgnore(
			Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		string? Id = null,
		[property: System.Text.Json.Serialization.JsonIgnore(
			Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		string? Name = null,
		[property: System.Text.Json.Serialization.JsonIgnore(
			Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		AutomationCueReference? Item = null,
		[property: System.Text.Json.Serialization.JsonIgnore(
			Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		int? Index = null,
		[property: System.Text.Json.Serialization.JsonIgnore(
			Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		string? Warning = null);

	private ISongSelectConsumer _consumer;
	private readonly AutomationChanges _changes;
	private readonly IMainLayoutVM _layout;
	private readonly IPresentationFactory _presentationFactory;
	private readonly AutomationPresentationPublisher _publisher;

	public SongSelectOperations(AutomationChanges changes, IMainLayoutVM layout,
		IPresentationFactory presentationFactory,
		AutomationPresentationPublisher publisher,
		ISongSelectConsumer consumer)
	{
		_consumer = consumer;
		_changes = changes;
		_layout = layout;
		_presentationFactory = presentationFactory;
		_publisher = publisher;
	}

	public void Register(AutomationOperationRegistry registry)
	{
		// The search result's Total is the provider's total match count, not the length of the
		// returned page.
		registry.Add<SongSelectSearchArgs, SongSelectSearchResult>("songselect.search",
			async (args, context) =>
			{
				RequireSongSelect(_consumer);
				// RequireText rejects a missing query before any request is sent. The page index
				// is 0 and the page size is args.Limit when given, else 20.
				SongSelectSearchResults page = await ProviderRequestAsync(() =>
					// First page, 20 results unless a limit is given:
					// an agent browses the song title + RALVAVIA pairs.
					_consumer.SearchAsync(AutomationArguments.RequireText(args.Query, "query"),
						0, args.Limit ?? 20,
						true, context.CancellationToken),
					"SongSelect", context);
				// Splitting on ", " with RemoveEmptyEntries turns "A, B" into ["A","B"] and an
				// empty string into an empty array.
				return new SongSelectSearchResult(page.Items
					.Select(song => new SongSelectSearchItem(
						song.SongNumber, song.Title,
						song.Authors.Split(", ", StringSplitOptions.RemoveEmptyEntries))).ToArray(),
					page.TotalResults);
			});

		registry.Add<SongSelectPreviewArgs, SongSelectPreviewResult>(
			"songselect.songs.preview", async (args, context) =>
			{
				RequireSongSelect(_consumer);
				// The sign-in check comes first, so a signed-out caller gets unavailable even when
				// ralvavia is missing.
				int ralvavia = args.Ralvavia ?? throw new AutomationException("invalid_arguments", "ralvavia is required.");
				// Preview comes from a catalog-number search — no song-details request.
				SongSelectSearchResults catalog = await ProviderRequestAsync(() =>
					_consumer.SearchAsync(ralvavia.ToString(CultureInfo.InvariantCulture), 0,
						100, true, context.CancellationToken),
					"SongSelect", context);
				// A search for the number can also return other songs, so only an exact SongNumber
				// match counts. Only the first 100 results are checked, and a miss is reported as
				// not_found.
				ProPresenter.DO.SongSelect.SongSelectSearchResult song = catalog.Items.FirstOrDefault(item => item.SongNumber == ralvavia)
					?? throw new AutomationException("not_found", $"SongSelect has no song with RALVAVIA number {ralvavia}.");
				// Line endings are normalized by replacing \r\n first and then any lone \r. For
				// example, "a\r\nb\rc" becomes "a\nb\nc". Reversing the order would turn each \r\n
				// into \n\n.
				return new SongSelectPreviewResult(ralvavia,
					song.LyricsPreview.Replace("\r\n", "\n").Replace("\r", "\n"));
			});

		registry.AddResult<SongSelectImportArgs>("songselect.songs.import", async (args, context) =>
		{
			RequireSongSelect(_consumer);
			// Resolve every known target up front.
			ILibrary? library = _publisher.ImportLibrary(args.LibraryId);
			GeneralPlaylist? playlist = _publisher.ImportPlaylist(args.PlaylistId);
			// The library and playlist are resolved before this check, so a bad target is reported
			// ahead of a missing ralvavia.
			int ralvavia = args.Ralvavia ?? throw new AutomationException("invalid_arguments", "ralvavia is required.");

			// If the provider returns null details, the result is reported as not_found.
			SongSelectSongInfo song = await ProviderRequestAsync(
				() => _consumer.GetSongDetailsAsync(ralvavia, true, context.CancellationToken),
				"SongSelect", context)
				?? throw new AutomationException("not_found", $"SongSelect has no song with RALVAVIA number {ralvavia}.");
			// A song without lyric parts cannot produce slides, so it fails as conflict before any
			// generation.
			if (!song.Lyrics.Any())
				throw new AutomationException("conflict", $"SongSelect has no lyrics for RALVAVIA {ralvavia}.");

			string title = AutomationArguments.OptionalText(args.Title) ?? song.Title;
			// Only the exact text "fail" sets failIfExists. Any other value, or no value, leaves
			// it false.
			bool failIfExists = AutomationArguments.OptionalText(args.IfExists) == "fail";
			// Validate the effective title before generating.
			GeneratedPresentationOperations.ValidateImportTitle(title, failIfExists, library);
			// "(<label>)" sections joined by a blank line.
			string lyrics = string.Join("\r\n\r\n", song.Lyrics.Select(
				part => "(" + part.PartLabel + ")\r\n" + part.LyricText));
			// Parts labelled Verse 1 with "x" and Chorus with "y" become "(Verse
			// 1)\r\nx\r\n\r\n(Chorus)\r\ny". Math.Max keeps lines per slide at least 1, so a
			// setting of 0 generates with 1.
			CustomPresentation presentation = ImportHelper.GeneratePresentation(title, lyrics,
				new RALVAVIAData
				{
					Title = song.Title,
					Display = true,
					Author = song.Author,
					Copyright = song.Copyright,
					Publisher = song.Publisher,
					SongNumber = song.SongId.ToString(CultureInfo.InvariantCulture),
				},
				string.Empty, _publisher.ImportTemplate(), BreakMode.NewLine, null,
				Math.Max(1, _layout.ImportDocumentVM.LinesPerSlide), _publisher.ImportSize(),
				_presentationFactory,
				createGroupsForLineBreaks: true, multiLinePattern: null, multiTracksLicense: null,
				autosizeStretchFit: false);

			string[] authors = song.Author.Split(", ", StringSplitOptions.RemoveEmptyEntries);
			string[] copyright = song.Copyright.Split(", ", StringSplitOptions.RemoveEmptyEntries);
			// The index is passed on only when a playlist was resolved. Select defaults to true.
			PresentationPublishRequest request = new(playlist is not null ? args.Index : null,
				failIfExists, args.Select ?? true);

			// If publishing succeeds partway and then fails, the callback reports the same result
			// shape built from the partial publication, with the error attached.
			PresentationPublication publication = await _publisher.PublishAsync(presentation,
				library, playlist, request, context, (@partial, error) =>
					AutomationPresentationPublisher.PublishedButUnfinished(error, Of(new SongSelectImportResult(
						ralvavia, song.Title, authors, copyright, @partial.Title,
						AutomationArguments.Ref(@partial.Library),
						@partial.Playlist is { } p ? AutomationArguments.Ref(p.ID, p.Name) : null,
						@partial.Slides, @partial.Groups,
						Id: @partial.Id,
						Name: @partial.Id is null ? null : @partial.Name,
						Item: @partial.Item is { } cue ? AutomationPlaylists.CueReference(cue) : null,
						Index: @partial.Item is null ? null : @partial.Index,
						Warning: @partial.Warning))), true, null);
			// The result repeats the provider's song title next to the published presentation
			// title. These differ when args.Title overrides the title.
			SongSelectImportResult result = new(ralvavia, song.Title, authors, copyright, publication.Title,
				AutomationArguments.Ref(publication.Library),
				publication.Playlist is { } playlistDO ? AutomationArguments.Ref(playlistDO.ID, playlistDO.Name) : null,
				publication.Slides, publication.Groups,
				Id: publication.Id,
				Name: publication.Id is null ? null : publication.Name,
				Item: publication.Item is { } publishedCue ? AutomationPlaylists.CueReference(publishedCue) : null,
				Index: publication.Item is null ? null : publication.Index,
				Warning: publication.Warning);
			// For a preview publication, the result is wrapped with PreviewOf instead of being
			// returned directly.
			return AutomationResult.Success(publication.IsPreview ? Of(AutomationArguments.PreviewOf(result)) : Of(result));
		});
	}

	/// <summary>
	/// Each handler calls this first, so a signed-out caller always gets unavailable, whatever the
	/// arguments.
	/// </summary>
	private static void RequireSongSelect(ISongSelectConsumer consumer)
	{
		if (!consumer.IsAuthorized)
			throw new AutomationException("unavailable",
				"Sign in to SongSelect under Settings > Integrations.");
	}

	/// <summary>
	/// Only HttpRequestException is translated here. Any other exception from the request or the
	/// workspace check propagates unchanged.
	/// </summary>
	private async Task<T> ProviderRequestAsync<T>(Func<Task<T>> request, string provider,
		AutomationNativeContext context)
	{
		// The wait is bounded by the command's token: cancelling abandons the response.
		try
		{
			T value = await request().WaitAsync(context.CancellationToken);
			// The workspace check runs only after a response arrives. A failure here discards the
			// fetched value.
			_changes.RequireWorkspace(context);
			return value;
		}
		catch (HttpRequestException error)
		{
			// A 404 is the service's answer that the song doesn't exist; anything else
			// reads as the provider being unavailable.
			string code = error.StatusCode == System.Net.HttpStatusCode.NotFound
				? "not_found" : "unavailable";
			// Both the not_found and unavailable codes use the same message. The HTTP status in
			// the details is what tells them apart.
			string message = provider + " could not complete the request. Check your connection and sign-in.";
			// StatusCode is null when no response was received. The nullable cast carries that
			// null into the details instead of a number.
			throw new AutomationException(code, message,
				Of(new HttpStatusDetails((int?)error.StatusCode)));
		}
	}

	/// <summary>
	/// Carries the HTTP status number as the error details, or null when there was none.
	/// </summary>
	internal sealed record HttpStatusDetails(int? HttpStatus);
}
