/*
 * Registers the Bible automation operations and carries them out against the Bible provider and
 * the Bible panel's view model. These operations install a downloadable Bible, list loaded and
 * downloadable translations, look up or search passages, and build a scripture presentation. The
 * async handlers read passages or search results on a thread-pool task. After each await they
 * re-check the workspace and confirm the Bible is still loaded before returning. Presentation
 * creation copies all panel state it needs before any await. It resolves translations to template
 * text boxes, parses the reference against the first Bible, and returns a preview on a dry run.
 * Otherwise it builds the slides and hands the presentation to the publisher for a library and an
 * optional playlist.
 */
using Pro.Common.Mathematics;
using Pro.DO;
using Pro.DO.Transitions;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Searching;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace ProPresenter.Automation
{
    public sealed partial class BibleOperations : IAutomationOperations
    {
        /// <summary>
        /// Collaborators are set once by the constructor and never reassigned; _bibles supplies the
        /// loaded, installed and downloadable Bibles, and _layout supplies the panel state used as
        /// defaults.
        /// </summary>
        readonly IBibleProvider _bibles;
        readonly AutomationChanges _changes;
        readonly IMainLayoutVM _layout;
        readonly AutomationResourceLookup _lookup;
        readonly IPresentationFactory _presentationFactory;
        readonly AutomationPresentationPublisher _publisher;
        readonly IWorkspacePathProvider _workspacePaths;

        public BibleOperations(IBibleProvider bibles, AutomationChanges changes, IMainLayoutVM layout,
            AutomationResourceLookup lookup, IPresentationFactory presentationFactory,
            AutomationPresentationPublisher publisher, IWorkspacePathProvider workspacePaths)
        {
            _bibles = bibles;
            _changes = changes;
            _layout = layout;
            _lookup = lookup;
            _presentationFactory = presentationFactory;
            _publisher = publisher;
            _workspacePaths = workspacePaths;
        }

        /// <summary>
        /// Each operation name is bound to its argument type, and to its result type where one is
        /// given, from the generated JSON context; bible.presentations.create returns an untyped
        /// result whose payload carries its own type info.
        /// </summary>
        public void Register(AutomationOperationRegistry registry)
        {
            var json = BibleAutomationJsonContext.Default;
            registry.AddTyped("bible.presentations.create", json.BiblePresentationArgs, CreateBiblePresentationAsync);
            registry.AddTyped("bible.install", json.BibleInstallArgs, json.BibleInstallResponse, Install);
            registry.AddTyped("bible.translations.list", json.BibleTranslationsArgs,
                json.BibleTranslationsResult, ListTranslationsAsync);
            registry.AddTyped("bible.available.list", json.BibleAvailableArgs, json.BibleAvailableResult, ListAvailable);
            registry.AddTyped("bible.lookup", json.BibleLookupArgs, json.BibleLookupResult, LookupAsync);
            registry.AddTyped("bible.search", json.BibleSearchArgs, json.BibleSearchResult, SearchAsync);
        }

        /// <summary>
        /// Resolves the identifier in two passes: first an exact, case-sensitive ID match, then a
        /// case-insensitive match on name or either abbreviation; zero matches throws not_found and
        /// more than one throws conflict.
        /// </summary>
        AutomationResult<BibleInstallResponse> Install(BibleInstallArgs args, AutomationNativeContext context)
        {
            var identifier = OptionalText(args.Id);
            if (identifier == null)
                return new AutomationError("invalid_arguments", "id is required.");

            // The groups are materialized once, so both matching passes scan the same snapshot.
            var colls = AvailableBibles().ToArray();
            var available = colls.Where(copies => RepresentativeBible(copies).ID == identifier).ToArray();
            // The name pass runs only when no ID matched, so an ID always wins over a name or
            // abbreviation that happens to equal it.
            if (available.Length == 0)
                available = colls.Where(copies => BibleNames(RepresentativeBible(copies)).Any(name =>
                    string.Equals(name, identifier, StringComparison.OrdinalIgnoreCase))).ToArray();
            if (available.Length == 0)
                throw new AutomationException("not_found", "No available Bible matches " + identifier + ".");
            if (available.Length != 1)
                throw new AutomationException("conflict", "More than one Bible matches " + identifier +
                    "; use its ID.");

            var copies = available[0];
            var bible = RepresentativeBible(copies);
            var installed = _bibles.InstalledBibles;
            // If the Bible is already installed or installing, its current status is returned
            // without starting anything, so repeated calls are harmless.
            if (installed.IsInstalled(bible) || installed.IsInstalling(bible))
                return new BibleInstallResponse(DescribeAvailableBible(copies),
                    installed.IsInstalled(bible) ? "installed" : "downloading");
            // An inactive purchased copy is refused rather than activated, since activation takes
            // a license seat.
            if (bible is AvailablePurchasedBible && !bible.IsActive)
                throw new AutomationException("not_supported", "Activating " + bible.Name +
                    " uses a license seat. Activate it in the Bible panel's options.");
            // A dry run reports "downloading" as the would-be state in the nested result and never
            // calls StartInstall.
            if (context.DryRun)
                return new BibleInstallResponse(null, null,
                    new BibleInstallResult(DescribeAvailableBible(copies), "downloading"));

            // Only failures the collection records at once come back here; later download failures
            // show up in a later status as "failed".
            var error = StartInstall(installed, bible);
            if (error != null)
                return error;
            return new BibleInstallResponse(DescribeAvailableBible(copies), "downloading");
        }

        async Task<AutomationResult<BibleTranslationsResult>> ListTranslationsAsync(BibleTranslationsArgs a,
            AutomationNativeContext context)
        {
            // Loaded Bibles are copied to an array first, so the background task describes a fixed
            // set.
            var installed = _bibles.LoadedBibles.ToArray();
            var translations = await Task.Run(() => installed.Select(DescribeBible).ToArray(), context.CancellationToken);
            // After the await, the workspace is checked again before any panel state is read.
            _changes.RequireWorkspace(context);

            var bibles = _layout.BibleVM;
            var refreshing = bibles.IsRefreshingBibles;
            var translation = bibles.Translations;
            // A panel with no translation collection yields an empty abbreviation list instead of
            // failing.
            var abbreviations = (translation?.All ?? System.Array.Empty<BibleTranslation>())
                .Select(translation => translation.Abbreviation).ToArray();
            var target = bibles.SearchTargetBible?.Abbreviation;
            var template = bibles.WorkingPresentation.ActiveTemplate?.Name;
            // Library is null when the panel has no import library selected.
            var library = bibles.SelectedImportLibrary is { } selected
                ? new BibleLibraryReference(selected.ID, selected.Name) : null;

            // GroupMixedRangeVerses comes from the shared current options, not from the panel view
            // model.
            return new BibleTranslationsResult(translations, refreshing, new BiblePanelDescription(
                abbreviations, target, template, library,
                DescribeBibleOptions(new BibleSlideDisplayOptions(bibles.ReferenceType, bibles.BreakOnNewVerse,
                    bibles.DisplayTranslation, bibles.PreserveFontColor, bibles.ShowVerseNumbers,
                    BibleSlideDisplayOptions.Current.GroupMixedRangeVerses))));
        }

        /// <summary>
        /// Filters the grouped downloadable Bibles by a language substring and a name substring,
        /// both case-insensitive, and describes at most limit of them while reporting the full
        /// match count.
        /// </summary>
        AutomationResult<BibleAvailableResult> ListAvailable(BibleAvailableArgs args, AutomationNativeContext a)
        {
            var query = OptionalText(args.Query);
            var language = OptionalText(args.Language);
            // The default limit is 50 and it is clamped to 1..500; for example, 0 becomes 1 and
            // 1000 becomes 500.
            var limit = Math.Clamp(args.Limit ?? 50, 1, 500);
            var bibles = AvailableBibles().Where(copies =>
            {
                var bible = RepresentativeBible(copies);
                return (language == null || BibleLanguage(bible).Contains(language, StringComparison.OrdinalIgnoreCase)) &&
                    (query == null || BibleNames(bible).Any(name => name.Contains(query, StringComparison.OrdinalIgnoreCase)));
            }).ToArray();
            // Only the first limit groups are described; the total and the truncated flag use the
            // full filtered count.
            var describe = bibles.Take(limit).Select(DescribeAvailableBible).ToArray();
            return new BibleAvailableResult(describe, bibles.Length, bibles.Length > limit);
        }

        async Task<AutomationResult<BibleLookupResult>> LookupAsync(BibleLookupArgs args, AutomationNativeContext context)
        {
            // A missing reference is returned as an error result; an unparsable one throws from
            // ScriptureReference inside the task and surfaces through the await.
            var reference = OptionalText(args.Reference);
            if (reference == null)
                return new AutomationError("invalid_arguments", "reference is required.");
            // A null translation falls back to the panel's active Bible, or to the first loaded
            // one.
            var bible = ScriptureBible(OptionalText(args.Translation));
            var lookup = await Task.Run(() =>
            {
                var (start, end) = ScriptureReference(bible, reference);
                // Reading 201 verses detects overflow without enumerating a long range; a
                // 250-verse passage reads 201, returns 200 and sets truncated.
                var verse = bible.GetVerseContentRange(start, end).Take(201).ToArray();
                // Cancellation is checked after the read, so a cancelled request throws instead of
                // returning results.
                context.CancellationToken.ThrowIfCancellationRequested();

                return new BibleLookupResult(DescribeScriptureReference(bible, start, end), DescribeBible(bible),
                    verse.Take(200).Select(DescribeVerse).ToArray(), verse.Length > 200);
            }, context.CancellationToken);
            // This runs after the await, so a Bible removed during the read fails the operation
            // rather than returning stale text.
            RequireBible(bible, context);
            return lookup;
        }

        async Task<AutomationResult<BibleSearchResult>> SearchAsync(BibleSearchArgs args, AutomationNativeContext context)
        {
            var query = OptionalText(args.Query);
            if (query == null)
                return new AutomationError("invalid_arguments", "query is required.");
            // Translation falls back to the panel's search target, then to ScriptureBible's own
            // default.
            var translation = OptionalText(args.Translation) ?? _layout.BibleVM.SearchTargetBible?.Abbreviation;
            var bible = ScriptureBible(translation);
            // The default limit is 25 and it is clamped to 1..100.
            var limit = Math.Clamp(args.Limit ?? 25, 1, 100);
            var result = await Task.Run(() => SearchScripture(bible, query, limit, context.CancellationToken),
                context.CancellationToken);
            // A failed search keeps its own error; the removal check runs only on success, so it
            // does not replace an index read error.
            if (result.IsSuccess)
                RequireBible(bible, context);
            return result;
        }

        /// <summary>
        /// Blank or whitespace-only text counts as absent and yields null; any other text is
        /// trimmed.
        /// </summary>
        static string OptionalText(string value) => string.IsNullOrWhiteSpace(value) ? null : value.Trim();

        /// <summary>
        /// Runs the same search synchronously and converts it to an untyped result; unlike
        /// SearchAsync, it does not re-check the workspace or that the Bible is still loaded.
        /// </summary>
        public static AutomationResult Search(BibleBase bible, string query, int limit, System.Threading.CancellationToken cancellationToken)
        {
            return SearchScripture(bible, query, limit, cancellationToken).ToResult(BibleAutomationJsonContext.Default.BibleSearchResult);
        }

        static AutomationResult<BibleSearchResult> SearchScripture(BibleBase bible, string query, int limit,
            System.Threading.CancellationToken cancellationToken)
        {
            try
            {
                // Taking limit + 1 results shows whether more exist without reading the whole
                // result set.
                var results = new BibleSearchEngine(bible).Search(query).Take(limit + 1).ToArray();
                cancellationToken.ThrowIfCancellationRequested();
                return new BibleSearchResult(DescribeBible(bible),
                    results.Take(limit).Select(value => DescribeVerse(value.Verse)).ToArray(),
                    results.Length > limit);
            }
            catch (System.IO.IOException error)
            {
                // Only IOException becomes an unavailable error; cancellation and other exceptions
                // propagate to the caller.
                return new AutomationError("unavailable", "The Bible search index could not be read: " +
                    error.Message);
            }
        }

        System.Collections.Generic.IEnumerable<AvailableBibleBase[]> AvailableBibles()
        {
            // Keeps only free and purchased entries and groups copies by kind and ID, so a free
            // and a purchased Bible sharing an ID form separate groups; GroupBy never yields an
            // empty group.
            return _bibles.AvailableBibles.Where(value => value is AvailableFreeBible or AvailablePurchasedBible)
                .GroupBy(value => (value is AvailableFreeBible, value.ID)).Select(group => group.ToArray());
        }

        /// <summary>
        /// Prefers the first active copy and otherwise takes the first one; it relies on the list
        /// being non-empty, which the groups from AvailableBibles guarantee.
        /// </summary>
        static AvailableBibleBase RepresentativeBible(System.Collections.Generic.IReadOnlyList<AvailableBibleBase> copies)
            => copies.FirstOrDefault(bible => bible.IsActive) ?? copies[0];

        /// <summary>
        /// Starts the download without the install dialogs. A failure the collection records at once
        /// comes back as the error; download and extraction failures come later, through its events.
        /// </summary>
        static AutomationError? StartInstall(InstalledBibleCollection installed, AvailableBibleBase bible)
        {
            installed.InstallBible(bible, null, false);
            return installed.GetInstallError(bible) is { } error ? new AutomationError("unavailable", error) : null;
        }

        /// <summary>
        /// These are the names that Install and ListAvailable compare against an identifier or
        /// query.
        /// </summary>
        static string[] BibleNames(AvailableBibleBase bible) =>
            new[] { bible.Name, bible.TrackingAbbreviation, bible.DisplayAbbreviation };

        /// <summary>
        /// Any other type gets an empty language, which a non-null language filter never matches.
        /// </summary>
        static string BibleLanguage(AvailableBibleBase bible) => bible switch
        {
            AvailableFreeBible free => free.Language,
            AvailablePurchasedBible purchased => purchased.Language,
            _ => string.Empty,
        };

        /// <summary>
        /// Status precedence: a recorded install error reports "failed" even if the Bible is
        /// installed, then "completed", then "downloading", then "not_downloaded"; active state and
        /// copy count are reported only for purchased Bibles.
        /// </summary>
        AvailableBibleDescription DescribeAvailableBible(AvailableBibleBase[] copies)
        {
            var bible = RepresentativeBible(copies);
            var purchased = bible is AvailablePurchasedBible;
            var installError = _bibles.InstalledBibles.GetInstallError(bible);
            var status = installError != null ? "failed"
                : (bible.IsInstalled ? "completed" : bible.IsInstalling
                    ? "downloading" : "not_downloaded");
            return new AvailableBibleDescription(bible.ID, bible.Name, bible.DisplayAbbreviation,
                BibleLanguage(bible),
                purchased ? "purchased" : "free",
                bible.IsInstalled, status, purchased ? bible.IsActive : null,
                purchased ? copies.Length : (int?)null, installError);
        }

        BibleBase ScriptureBible(string identifier)
        {
            var all = _bibles.LoadedBibles.ToArray();
            // With nothing loaded, the code is unavailable while the panel is still refreshing and
            // conflict otherwise.
            if (all.Length == 0)
                throw new AutomationException(_layout.BibleVM.IsRefreshingBibles ? "unavailable" : "conflict",
                    "No Bible is ready. Install a Bible, or wait for it to finish loading.");
            if (identifier == null)
                return _layout.BibleVM.ActiveBible ?? all[0];

            // Matches exactly, ignoring case, on name or either abbreviation, and never on ID; two
            // Bibles sharing an abbreviation raise conflict and ask for the full name.
            BibleBase[] found = all.Where(bible => new[] {
                    bible.Name, bible.TrackingAbbreviation, bible.DisplayAbbreviation }.Any(name =>
                string.Equals(name, identifier, StringComparison.OrdinalIgnoreCase))).ToArray();
            return found.Length switch
            {
                0 => throw new AutomationException("not_found", "No installed Bible matches " + identifier + "."),
                1 => found[0],
                _ => throw new AutomationException("conflict", "More than one installed Bible matches " +
                    identifier + "; use its full name."),
            };
        }

        /// <summary>
        /// Called after awaits to confirm that the workspace still applies and that this Bible
        /// instance is still among the loaded Bibles.
        /// </summary>
        void RequireBible(BibleBase bible, AutomationNativeContext context)
        {
            _changes.RequireWorkspace(context);
            if (!_bibles.LoadedBibles.Contains(bible))
                throw new AutomationException("unavailable", "The Bible was removed while the operation was running.");
        }

        public static (BibleReference start, BibleReference end) ScriptureReference(BibleBase bible, string text)
        {
            // A Bible with no books cannot resolve references, so it fails as unavailable before
            // parsing.
            if (bible.Books.Length == 0)
                throw new AutomationException("unavailable", bible.Name + " has not loaded any books.");
            if (!BibleHelper.ParseReferenceText(bible, text, out var start, out var end))
                throw new AutomationException("invalid_arguments", text + " is not a reference in " + bible.Name + ".");
            // Both ends go through validation, which may return an adjusted reference; either end
            // still invalid afterwards rejects the passage.
            start = BibleHelper.ValidateBibleReference(bible, start);
            end = BibleHelper.ValidateBibleReference(bible, end);
            if (!start.IsValid || !end.IsValid)
                throw new AutomationException("invalid_arguments", text + " is not a valid passage.");
            return (start, end);
        }

        /// <summary>
        /// The last flag records whether the Bible has any books loaded.
        /// </summary>
        static InstalledBibleDescription DescribeBible(BibleBase bible) => new(bible.Name,
            BibleAbbreviation(bible), bible.Copyright, bible.Books.Length > 0);

        /// <summary>
        /// Uses the display abbreviation unless it is blank, in which case the tracking
        /// abbreviation is used.
        /// </summary>
        static string BibleAbbreviation(BibleBase bible) => string.IsNullOrWhiteSpace(bible.DisplayAbbreviation)
            ? bible.TrackingAbbreviation : bible.DisplayAbbreviation;

        static BibleReferenceDescription DescribeScriptureReference(BibleBase bible, BibleReference start, BibleReference end)
        {
            var text = BibleHelper.GetReferenceText(bible, start, end);
            // The second text adds the abbreviation, for example "John 3:16 (KJV)"; the book name
            // is taken from the start reference only.
            return new BibleReferenceDescription(text, text + " (" + BibleAbbreviation(bible) + ")",
                start.BookName, start.ChapterNumber, start.VerseNumber, end.ChapterNumber, end.VerseNumber);
        }

        static BibleVerseDescription DescribeVerse(VerseContent verse) => new(
            $"{verse.Key.Book.Name} {verse.Key.Chapter.Number}:{BibleHelper.BuildVerseNumber(verse.Key.Verse)}",
            verse.Key.Book.Name, verse.Key.Chapter.Number, verse.Key.Verse.StartNumber, verse.Content.Text.Trim());

        /// <summary>
        /// These wire names must match the ones parsed in BiblePresentationOptions. PassageEach is
        /// exposed as "passage_each_slide" and PassageLast as "passage_last_slide".
        /// </summary>
        static BibleOptionsDescription DescribeBibleOptions(BibleSlideDisplayOptions options) => new(
            options.SplitOnVerse, options.DisplayNumbers, options.ShowTranslation, options.HighlightText,
            options.ReferenceType switch { ReferenceType.VerseRefs => "verse_each_slide",
                ReferenceType.PassageEach => "passage_each_slide",
                ReferenceType.PassageLast => "passage_last_slide", _ => "none" });

        /// <summary>
        /// All panel state is captured before the first await, so later changes in the panel do not
        /// affect this request; the order is resolve inputs, parse, re-check, validate the title,
        /// return on a dry run, then build and publish.
        /// </summary>
        async Task<AutomationResult> CreateBiblePresentationAsync(BiblePresentationArgs args, AutomationNativeContext context)
        {
            var layout = _layout.BibleVM;
            // Without an active template nothing can be built, so this conflict is raised before
            // any other argument is checked.
            var template = layout.WorkingPresentation.ActiveTemplate?.CloneWithID() ??
                throw new AutomationException("conflict", "Choose a Bible template with a scripture text box in the Bible panel.");
            var slots = layout.Translations?.All.ToArray() ?? System.Array.Empty<BibleTranslation>();
            // Explicit translations resolve one by one and reject null entries; otherwise each
            // panel slot resolves its abbreviation, with a blank slot falling to the default
            // Bible, so slots "KJV" and "" give KJV plus the active Bible.
            var bibles = args.Translations is { } names
                ? names.Select(value => ScriptureBible(value ?? throw new AutomationException("invalid_arguments",
                    "translations must contain Bible names or abbreviations."))).ToArray()
                : (slots.Length == 0 ? new[] { ScriptureBible(null) }
                    : slots.Select(slot => ScriptureBible(string.IsNullOrWhiteSpace(slot.Abbreviation) ? null : slot.Abbreviation))
                        .ToArray());
            // The tracking abbreviations are checked against the slot count and bound to template
            // text boxes there.
            var translations = BiblePresentationTranslations(slots, bibles.Select(bible => bible.TrackingAbbreviation).ToArray(), template);
            // A library_id that is given but blank is invalid; when it is absent, the panel's
            // selected import library is required.
            var library = args.LibraryId.IsSpecified
                ? _lookup.Library(OptionalText(args.LibraryId.Value) ?? throw new AutomationException("invalid_arguments", "library_id is required."))
                : layout.SelectedImportLibrary ?? throw new AutomationException("conflict", "Choose a Bible library before saving a scripture presentation.");
            var playlist = _publisher.ImportPlaylist(OptionalText(args.PlaylistId));
            // The insertion index is computed only when a playlist was named, using its current
            // count.
            var insertionIndex = playlist == null ? (int?)null : AutomationArguments.InsertionIndex(args.Index, playlist.Count);
            var options = BiblePresentationOptions(args.Options, new BibleSlideDisplayOptions(layout.ReferenceType,
                layout.BreakOnNewVerse, layout.DisplayTranslation, layout.PreserveFontColor, layout.ShowVerseNumbers,
                BibleSlideDisplayOptions.Current.GroupMixedRangeVerses));
            var applyMedia = layout.ApplyTemplateMediaAction;
            var size = layout.WorkingPresentation.Size;
            // The selected transition is copied into new parameters, so the presentation does not
            // hold the panel's own transition object.
            var transition = layout.WorkingPresentation.SelectedTransition is { } selectedTransition
                ? (TransitionParameters)new TransitionParameters(selectedTransition.TransitionDescription).CopyFrom(selectedTransition) : null;
            var requestedReference = OptionalText(args.Reference) ?? throw new AutomationException("invalid_arguments", "reference is required.");
            // The scope is disposed when the method exits, and the context is rebuilt with the
            // scope's token so every later check and the publish use it.
            using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
            context = context with { CancellationToken = scope.CancellationToken };
            // Only the first Bible parses the reference and counts verses; the other translations
            // follow its start and end.
            var (start, end, verseCount) = await Task.Run(() =>
            {
                var (start, end) = ScriptureReference(bibles[0], requestedReference);
                return (start, end, bibles[0].GetVerseContentRange(start, end).Count());
            }, context.CancellationToken);
            // Every chosen Bible is re-checked after the await, since any of them may have been
            // removed meanwhile.
            foreach (var bible in bibles)
                RequireBible(bible, context);
            if (verseCount == 0)
                throw new AutomationException("not_found", bibles[0].Name + " has no verses for " + requestedReference + ".");
            var reference = BibleHelper.GetReferenceText(bibles[0], start, end);
            // The default name replaces colons with underscores and adds the abbreviations; a
            // reference text of "John 3:16" with KJV and ESV gives "John 3_16 (KJV, ESV)".
            var name = OptionalText(args.Name) ?? reference.Replace(':', '_') + " (" + string.Join(", ", bibles.Select(BibleAbbreviation)) + ")";
            // Only the exact value "fail" sets this flag; any other or missing value leaves it
            // false, for both title validation and publishing.
            var ifExists = OptionalText(args.IfExists) == "fail";
            GeneratedPresentationOperations.ValidateImportTitle(name, ifExists, library);

            var json = BibleAutomationJsonContext.Default;
            // The description is built before the dry-run check, so the preview and the published
            // payload share it.
            var described = new BiblePresentationDescription(name, DescribeScriptureReference(bibles[0], start, end),
                bibles.Select(DescribeBible).ToArray(), verseCount, template.Name,
                DescribeBibleOptions(options), AutomationReference.Of(library),
                playlist == null ? null : AutomationReference.Of(playlist.ID, playlist.Name),
                insertionIndex);
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(new BiblePresentationPreview(described),
                    json.BiblePresentationPreview));

            // Overlays the publisher's results onto the description; Name falls back to the chosen
            // name, and Index stays as requested when no playlist item was made.
            AutomationPayload PublishedPayload(PresentationPublication publication) => AutomationPayload.Of(described with
            {
                Library = AutomationReference.Of(library), Name = publication.Name ?? described.Name,
                Index = publication.Item == null ? described.Index : publication.Index,
                Title = publication.Title, Slides = publication.Slides, Groups = publication.Groups, Id = publication.Id,
                Item = publication.Item is { } item ? AutomationPlaylists.DocumentItemReference(item) : null,
            }, json.BiblePresentationDescription);

            // From here on, the finally block clears the undo stack unless publishing has been
            // reached.
            var presentation = _presentationFactory.CreateBible(template, translations);
            // The dispatcher is captured on the calling thread, because inside Task.Run
            // CurrentDispatcher would belong to a pool thread.
            var dispatcher = Dispatcher.CurrentDispatcher;
            var publishedApplicationSucceeded = false;
            try
            {
                using (presentation.UndoStack.StartIgnoreContext())
                {
                    presentation.Name = name;
                    // A panel size that is not positive in both dimensions falls back to 1920 by
                    // 1080.
                    presentation.ChangeSize(size.X > 0 && size.Y > 0 ? size : new Vector2<double>(1920, 1080));
                    presentation.SelectedTransition = transition;
                    presentation.RALVAVIAInfo.Title = reference + " (" + string.Join(", ", bibles.Select(BibleAbbreviation)) + ")";
                    var extension = (BiblePresentationExtension)presentation.Extension;
                    // Slides are built off-thread through the captured dispatcher; the progress
                    // callback ignores its input, and the stop callback polls the scope's token.
                    await Task.Run(() => extension.UpdateSlides(dispatcher, start, end, reference, bibles, options,
                        applyMedia, (_, _) => { }, () => context.CancellationToken.IsCancellationRequested,
                        translations), context.CancellationToken);
                }

                foreach (var bible in bibles)
                    RequireBible(bible, context);
                // If no cues were produced, the operation fails as internal instead of publishing
                // an empty presentation.
                if (!AutomationPresentations.PresentationCues(presentation).Any())
                    throw new AutomationException("internal", "No slides were made for " + name + ".");
                // The playlist count is read again after the awaits, and the requested index is
                // capped to it.
                var request = new PresentationPublishRequest(insertionIndex == null ? null :
                    Math.Min(insertionIndex.Value, playlist?.Count ?? insertionIndex.Value), ifExists, false);
                // Set before PublishAsync, so a failure during publishing does not clear the undo
                // stack.
                publishedApplicationSucceeded = true;
                // If publishing fails partway, the callback reports the partial publication
                // through PublishedButUnfinished with the same payload shape.
                var publication = await _publisher.PublishAsync(presentation, library, playlist, request, context,
                    (partial, error) => AutomationPresentationPublisher.PublishedButUnfinished(error, PublishedPayload(partial)));
                return AutomationResult.Success(PublishedPayload(publication));
            }
            finally
            {
                // A failure before publishing discards the undo history of the unpublished
                // presentation.
                if (!publishedApplicationSucceeded)
                    presentation.UndoStack.Clear();
            }
        }

        public static BibleTranslationCollection BiblePresentationTranslations(
            System.Collections.Generic.IReadOnlyList<BibleTranslation> panelSlots,
            System.Collections.Generic.IReadOnlyList<string> abbreviations, TemplateSlide template)
        {
            // One to max(slots, 1) Bibles are allowed: two slots with three Bibles is rejected,
            // while zero slots with one Bible is allowed.
            if (abbreviations.Count == 0 || abbreviations.Count > Math.Max(panelSlots.Count, 1))
                throw new AutomationException("invalid_arguments", $"The Bible template has {Math.Max(panelSlots.Count, 1)} translation slots. Choose no more than that many Bibles.");
            var translations = BibleTranslationCollection.CreateDetached(abbreviations.Select((abbreviation, index) =>
            {
                // Each position clones its panel slot when one exists, or starts a new
                // translation, and then takes the requested abbreviation.
                var translation = index < panelSlots.Count ? panelSlots[index].Clone() : new BibleTranslation(abbreviation);
                translation.Abbreviation = abbreviation;
                return translation;
            }));

            // Text boxes are claimed in translation order from this shrinking list, so earlier
            // translations pick first and no box is used twice.
            var remaining = template.Slide.Elements.OfType<ClosedBezierPath>().ToList();
            foreach (var translation in translations.All)
            {
                translation.VerseElement = BibleTemplateHelper.FindElement(remaining, translation.VerseElement, false, true, false);
                // Every translation needs a path element with text for its verses; a reference box
                // is optional.
                if (translation.VerseElement is not ClosedBezierPath { Text: not null } verse)
                    throw new AutomationException("conflict", "The Bible template has no text box for scripture. Choose one in the Bible panel.");
                remaining.Remove(verse);
                translation.ReferenceElement = BibleTemplateHelper.FindElement(remaining, translation.ReferenceElement, false, false, true);
                if (translation.ReferenceElement is ClosedBezierPath reference)
                    remaining.Remove(reference);
            }
            return translations;
        }

        public static BibleSlideDisplayOptions BiblePresentationOptions(BiblePresentationOptionsArgs overrides,
            BibleSlideDisplayOptions defaults)
        {
            // Each override that is null falls back to the matching default.
            var breakOnVerse = overrides?.BreakOnVerse ?? defaults.SplitOnVerse;
            // These strings are the inverse of DescribeBibleOptions; any other value is rejected.
            var reference = overrides?.Reference switch
            {
                null => defaults.ReferenceType,
                "none" => ReferenceType.NoReference,
                "verse_each_slide" => ReferenceType.VerseRefs,
                "passage_each_slide" => ReferenceType.PassageEach,
                "passage_last_slide" => ReferenceType.PassageLast,
                _ => throw new AutomationException("invalid_arguments", "Unknown Bible reference display option."),
            };
            // Per-verse references need one verse per slide, so without verse breaks they become
            // one passage reference per slide.
            if (!breakOnVerse && reference == ReferenceType.VerseRefs)
                reference = ReferenceType.PassageEach;
            // GroupMixedRangeVerses cannot be overridden and always comes from the defaults.
            return new BibleSlideDisplayOptions(reference, breakOnVerse,
                overrides?.ShowTranslation ?? defaults.ShowTranslation,
                overrides?.PreserveFontColor ?? defaults.HighlightText,
                overrides?.VerseNumbers ?? defaults.DisplayNumbers, defaults.GroupMixedRangeVerses);
        }
    }
}
