/*
 * Exposes three automation commands (create a theme, duplicate a theme, add slides to a theme),
 * each of which resolves its target from a fresh theme-folder projection, validates its arguments
 * and returns a preview without touching anything on a dry run. Real runs build the new template
 * slides and copy their media into the theme's asset folder. They then re-check through a validate
 * delegate that the workspace and destination have not changed, and only then publish or insert.
 * Failures after something has been committed are reported as partial-success errors that carry
 * the new IDs; earlier failures roll the prepared media back.
 */
using System;
using System.IO.Abstractions;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.Mathematics;
using Pro.CoreApplication.Automation;
using Pro.DO.Transitions;
using Pro.Entity.Persistence;
using Pro.Localization;
using ProPresenter.Controller.Automation;
using ProPresenter.Data;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

namespace ProPresenter.Automation;

/// <summary>
/// Automation operations that create a theme (blank or from a workspace
/// presentation's slides), duplicate a theme, and add slides to a theme.
/// Slides copied from a presentation keep their size, elements, and any
/// media action on the first trigger layer, but none of their other cue behavior.
/// </summary>
public sealed class ThemeCreationOperations : IAutomationOperations
{
	/// <summary>
	/// Width and height exactly as reported to callers, after rounding.
	/// </summary>
	internal sealed record ThemeSizeModel(double Width, double Height);

	internal sealed record ThemePreviewReference(string Id, string Name, string Folder);

	/// <summary>
	/// All members are optional so missing values reach the handler and are rejected there with
	/// named argument errors.
	/// </summary>
	internal sealed record ThemeCreateArgs(
		string? Folder = null,
		string? Name = null,
		string? PresentationId = null,
		string[]? SlideIds = null,
		double? Width = null,
		double? Height = null);

	/// <summary>
	/// Dry-run payload; FromPresentation is left out of the JSON when the theme is created blank.
	/// </summary>
	internal sealed record ThemeCreatePreview(
		ThemePreviewReference Theme,
		ThemeSizeModel Size,
		int SlidesAdded,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? FromPresentation = null);

	internal sealed record ThemeCreateResult(
		AutomationThemeReference Theme,
		ThemeSizeModel Size,
		int SlidesAdded,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? FromPresentation,
		AutomationThemeSlideReference[] Slides);

	internal sealed record ThemeDuplicateArgs(string? Id = null);

	internal sealed record ThemeDuplicatePreview(AutomationThemeReference Source);

	internal sealed record ThemeDuplicateResult(
		AutomationThemeReference Source,
		AutomationThemeReference Theme,
		AutomationThemeSlideReference[] Slides);

	internal sealed record ThemeSlidesAddArgs(
		string? Id = null,
		string? PresentationId = null,
		string[]? SlideIds = null,
		string? Name = null,
		int? Index = null);

	internal sealed record ThemeSlidesAddPreview(
		AutomationThemeReference Theme,
		int Index,
		int SlidesAdded,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? FromPresentation = null);

	internal sealed record ThemeSlidesAddResult(
		AutomationThemeReference Theme,
		int Index,
		int SlidesAdded,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? FromPresentation,
		AutomationThemeSlideReference[] Slides);

	/// <summary>
	/// Error payload when an insert fails part way: the cause message plus the IDs of the slides
	/// that did land in the theme.
	/// </summary>
	internal sealed record ThemeSlideAddErrorDetails(string Cause, string[] AddedSlideIds);

	internal sealed record ThemePublishOutcomeDetails(string Outcome);

	internal sealed record ThemePublishCatalogDetails(string ThemeId, bool Created);

	/// <summary>
	/// Partial-publication payload; CauseDetails nests the original error's own details as raw
	/// JSON, or null when it had none.
	/// </summary>
	internal sealed record ThemePublishPartialDetails(
		bool Created,
		string ThemeId,
		string DocumentId,
		AutomationRawJson? CauseDetails);

	private readonly AutomationChanges _changes;

	private readonly IProPresenterDOFactoryProvider _factory;

	private readonly AutomationResourceLookup _lookup;

	private readonly DocumentUpdateProvider _publications;

	private readonly IProPresenterResourceService _resources;

	/// <summary>
	/// RefreshProjection is called again after each await, so folder lookups never use a tree that
	/// is out of date.
	/// </summary>
	private readonly ProPresenter.DO.Themes.IThemeFolderOrganizer _themeFolders;

	private readonly ITransitionDescriptionCollection _transitionDescriptions;

	private readonly Pro.DO.IWorkspacePathProvider _workspacePaths;

	private IFlagService _flags;

	private IFileSystem _fileSystem;

	public ThemeCreationOperations(AutomationChanges changes, IProPresenterDOFactoryProvider factory, AutomationResourceLookup lookup, DocumentUpdateProvider publications, IProPresenterResourceService resources, ProPresenter.DO.Themes.IThemeFolderOrganizer themeFolders, ITransitionDescriptionCollection transitionDescriptions, Pro.DO.IWorkspacePathProvider workspacePaths, IFlagService flags, IFileSystem fileSystem)
	{
		_flags = flags;
		_fileSystem = fileSystem;
		_changes = changes;
		_factory = factory;
		_lookup = lookup;
		_publications = publications;
		_resources = resources;
		_themeFolders = themeFolders;
		_transitionDescriptions = transitionDescriptions;
		_workspacePaths = workspacePaths;
	}

	public void Register(AutomationOperationRegistry registry)
	{
		registry.AddResult("themes.create", async (ThemeCreateArgs args, AutomationNativeContext context) =>
		{
			// The folder is resolved here only to reject an unknown folder and to learn its path;
			// the handler resolves it again after the awaited source lookup.
			ThemeContainer root = _themeFolders.RefreshProjection();
			ThemeContainer folder = ThemeOperations.NativeThemeFolder(root, AutomationArguments.OptionalText(args.Folder));
			// The name is cleaned first and then checked, so the check sees the name that will
			// actually be used.
			string name = LibraryHelper.CleanedFilename(AutomationArguments.RequireText(args.Name, "name"));
			var invalidManagedDocumentNameReason = LibraryHelper.InvalidManagedDocumentNameReason(name);
			if (invalidManagedDocumentNameReason.HasValue)
			{
				invalidManagedDocumentNameReason = invalidManagedDocumentNameReason.GetValueOrDefault();
				throw new AutomationException("invalid_arguments", $"The theme name is invalid ({invalidManagedDocumentNameReason}).");
			}
			using ResidentDocument? source = await NativeThemeSourceAsync(args.PresentationId, args.SlideIds, context);
			// Resolves the cues selected by args.SlideIds from the editable presentation; a source
			// that yields no cues is an error rather than an empty theme.
			SlideCue[] cues = source is null ? null : AutomationTransitions.SlideTargets(args.SlideIds, AutomationPresentations.EditablePresentation(source));
			if (cues is not null && cues.Length == 0)
			{
				throw new AutomationException("invalid_arguments", "The presentation has no slides to copy.");
			}
			// Without an explicit size the source presentation's size is used, and a blank theme
			// gets 1920x1080.
			Vector2<double> size = NativeThemeSize(args.Width, args.Height, source?.Presentation.Size);
			string parentPath = string.Join("/", folder.PathComponents);
			// Re-resolved by path from a new projection, because the folder tree may have changed
			// while the presentation was loading.
			ThemeContainer destinationFolder = ThemeOperations.NativeThemeFolder(_themeFolders.RefreshProjection(), parentPath);
			// The free name is computed against the current children, so the requested name is
			// only a starting point for it.
			string unique = ThemeFolderOrganizer.UniqueName(name, destinationFolder.Children.Select((ThemeContainer child) => child.Name));
			string path = destinationFolder.PathComponents.Append(unique).Aggregate(string.Empty, LogicalPath.Combine);
			var themeSize = new ThemeSizeModel(size.X, size.Y);
			// No source means exactly one blank slide, which NativeThemeSlides creates.
			int slidesAdded = cues?.Length ?? 1;
			AutomationReference fromPresentation = ((source is null) ? null : AutomationPresentations.TargetReference(source));
			if (context.DryRun)
			{
				// Backslashes become slashes in the reported ID, and the folder is null for a
				// theme at the root.
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ThemeCreatePreview(new ThemePreviewReference(path.Replace('\\', '/'), unique, ((parentPath.Length == 0) ? null : parentPath)), themeSize, slidesAdded, fromPresentation))));
			}
			using AutomationImportScope importScope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
			// From here every step, including the validate delegate below, is cancelled through
			// the import scope's token.
			context = (context with {CancellationToken = importScope.CancellationToken});
			TemplateSlide[] slides = NativeThemeSlides(cues, size, _flags);
			var result = await PublishNativeThemeAsync(unique, path, slides, _fileSystem, delegate
			{
				_changes.RequireWorkspace(context);
				// Runs before and after media preparation and again during publishing; the
				// case-insensitive match catches a theme with the same name created by someone
				// else in the meantime.
				if (ThemeOperations.NativeThemeFolder(_themeFolders.RefreshProjection(), parentPath).Children.Any((ThemeContainer child) => string.Equals(child.Name, unique, StringComparison.OrdinalIgnoreCase)))
				{
					throw new AutomationException("conflict", "The destination theme name was taken during preparation.");
				}
			}, context);
			AutomationThemeReference theme = result.Theme;
			AutomationThemeSlideReference[] slideReferences = result.Slides;
			return AutomationResult.Success(AutomationPayload.Of(new ThemeCreateResult(theme, themeSize, slidesAdded, fromPresentation, slideReferences)));
		});
		registry.AddResult("themes.duplicate", async (ThemeDuplicateArgs args, AutomationNativeContext context) =>
		{
			ThemeContainer root = _themeFolders.RefreshProjection();
			ThemeContainer item = ThemeOperations.NativeThemeItem(root, AutomationArguments.RequireText(args.Id, "id"));
			// A folder item has no Theme, so a null here means the ID names a folder.
			Theme theme = item.Theme ?? throw new AutomationException("invalid_arguments", "Select a theme, not a folder.");
			AutomationThemeReference sourceRef = ThemeOperations.NativeThemeReference(item);
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ThemeDuplicatePreview(sourceRef))));
			}
			// A theme with no parent lives at the root, and the copy is placed next to the
			// original.
			ThemeContainer themeContainer = item.Parent ?? root;
			// The source's own name is taken, so UniqueName must pick a variant that differs from
			// it.
			string unique = ThemeFolderOrganizer.UniqueName(item.Name, themeContainer.Children.Select((ThemeContainer child) => child.Name));
			string parentPath = string.Join("/", themeContainer.PathComponents);
			string path = themeContainer.PathComponents.Append(unique).Aggregate(string.Empty, LogicalPath.Combine);
			using AutomationImportScope importScope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
			context = (context with {CancellationToken = importScope.CancellationToken});
			// Detached clones, so nothing the new theme holds can follow the copy.
			TemplateSlide[] clones = theme.Select((TemplateSlide slide) => slide.Clone()).ToArray();
			var result = await PublishNativeThemeAsync(unique, path, clones, _fileSystem, delegate
			{
				_changes.RequireWorkspace(context);
				if (ThemeOperations.NativeThemeFolder(_themeFolders.RefreshProjection(), parentPath).Children.Any((ThemeContainer child) => string.Equals(child.Name, unique, StringComparison.OrdinalIgnoreCase)))
				{
					throw new AutomationException("conflict", "The destination theme name was taken during preparation.");
				}
			}, context);
			AutomationThemeReference copy = result.Theme;
			AutomationThemeSlideReference[] slideReferences = result.Slides;
			return AutomationResult.Success(AutomationPayload.Of(new ThemeDuplicateResult(sourceRef, copy, slideReferences)));
		});
		registry.AddResult("themes.slides.add", async (ThemeSlidesAddArgs args, AutomationNativeContext context) =>
		{
			ThemeContainer item = ThemeOperations.NativeThemeItem(_themeFolders.RefreshProjection(), AutomationArguments.RequireText(args.Id, "id"));
			Theme theme = item.Theme ?? throw new AutomationException("invalid_arguments", "Select a theme, not a folder.");
			using ResidentDocument source = await NativeThemeSourceAsync(args.PresentationId, args.SlideIds, context);
			// Checked after the await because the presentation load gives the theme time to be
			// deleted.
			if (!_resources.Themes.Contains(theme))
			{
				throw new AutomationException("conflict", "The theme was removed while the presentation opened.");
			}
			SlideCue[] cues = source is null ? null : AutomationTransitions.SlideTargets(args.SlideIds, AutomationPresentations.EditablePresentation(source));
			if (cues is not null && cues.Length == 0)
			{
				throw new AutomationException("invalid_arguments", "The presentation has no slides to copy.");
			}
			string name = args.Name;
			// A single name cannot label several slides; with no source there is one blank slide,
			// so a name is allowed.
			if (name is not null && cues is not null && cues.Length > 1)
			{
				throw new AutomationException("invalid_arguments", "name can only be given when adding one slide.");
			}
			// Resolves the optional position against the current slide count;
			// InsertNativeThemeSlides bounds-checks it again at insertion time.
			int index = AutomationArguments.InsertionIndex(args.Index, theme.Count);
			int slidesAdded = cues?.Length ?? 1;
			AutomationReference fromPresentation = ((source is null) ? null : AutomationPresentations.TargetReference(source));
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ThemeSlidesAddPreview(ThemeOperations.NativeThemeReference(item), index, slidesAdded, fromPresentation))));
			}
			using AutomationImportScope importScope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
			context = (context with {CancellationToken = importScope.CancellationToken});
			// Snapshot of slide IDs in order, so the validate delegate can spot any reorder,
			// insert or removal made during preparation.
			Guid[] expected = theme.Select((TemplateSlide slide) => slide.ID).ToArray();
			string path = theme.Path;
			// New slides take the size of the theme's first slide so that they match the slides
			// already there; an empty theme falls back to 1920x1080.
			Vector2<double> scaledSize = theme.FirstOrDefault()?.Slide.Size ?? new Vector2<double>(1920d, 1080d);
			TemplateSlide[] slides = NativeThemeSlides(cues, scaledSize, _flags);
			if (name is not null)
			{
				// Set after NativeThemeSlides because that method gives every slide the localized
				// default name.
				slides[0].Name = name;
			}
			// Save the media into the theme's own folder before the theme
			// changes. A failure there changes nothing.
			AutomationThemeMedia media = new AutomationThemeMedia(_fileSystem);
			try
			{
				Action validate = delegate
				{
					_changes.RequireWorkspace(context);
					// Any one of three conditions counts as a conflict: the theme is gone, its
					// slide sequence differs from the snapshot, or its path has changed (compared
					// case-insensitively).
					if (!_resources.Themes.Contains(theme) || !theme.Select((TemplateSlide slide) => slide.ID).SequenceEqual(expected) || !string.Equals(theme.Path, path, StringComparison.OrdinalIgnoreCase))
					{
						throw new AutomationException("conflict", "The theme changed during slide preparation.");
					}
				};
				await media.PrepareAsync(slides, ThemeExtensions.GetAssetPath(path), validate, context.CancellationToken);
				// The final check runs on this thread just before the change, since PrepareAsync
				// may already have invoked validate before finishing its work.
				validate();
				Action action = delegate
				{
					InsertNativeThemeSlides(theme, index, slides);
				};
				// The insert runs through the change tracker against the theme's own undo stack,
				// and InsertNativeThemeSlides commits its own undo entry.
				_changes.Change(theme.UndoStack, context, action);
				media.Retain();
			}
			catch (Exception ex)
			{
				// Works out which new slides actually reached the theme; if any did, their media
				// files must stay and the caller gets their IDs.
				TemplateSlide[] committed = slides.Where(theme.Contains).ToArray();
				if (committed.Length != 0)
				{
					media.Retain();
					throw new AutomationException("unavailable", "Some slides were added, but the theme change could not finish.", AutomationPayload.Of(new ThemeSlideAddErrorDetails(ex.Message, committed.Select((TemplateSlide slide) => slide.ID.ToString()).ToArray())));
				}
				await media.RollbackAsync(ex);
				throw;
			}
			// Slide references are numbered from the insertion point, so with index 2 and three
			// slides they report positions 2, 3 and 4.
			return AutomationResult.Success(AutomationPayload.Of(new ThemeSlidesAddResult(ThemeOperations.NativeThemeReference(item), index, slidesAdded, fromPresentation, slides.Select((TemplateSlide slide, int offset) => ThemeOperations.NativeThemeSlideReference(slide, index + offset)).ToArray())));
		});
	}

	/// <summary>
	/// Returns the presentation to copy from, or null when none is named, which the callers take to
	/// mean one blank slide; slide IDs without a presentation are rejected.
	/// </summary>
	private async Task<ResidentDocument?> NativeThemeSourceAsync(string? presentationId, string[]? slideIds, AutomationNativeContext context)
	{
		if (presentationId is { })
		{
			return await _lookup.PresentationTargetAsync(presentationId, context, false);
		}
		if (slideIds is { })
		{
			throw new AutomationException("invalid_arguments", "slide_ids needs presentation_id.");
		}
		return null;
	}

	public static Vector2<double> NativeThemeSize(double? width, double? height, Vector2<double>? fallback)
	{
		// The fallback's own shape when no size is given; the standard 16:9 only
		// when neither a given size nor a fallback exists.
		if (width is null && height is null)
		{
			return fallback ?? new Vector2<double>(1920d, 1080d);
		}
		// Both values must be present and within 16..16384; NaN fails the ">= 16" test, so it is
		// also rejected.
		if (width is not { } width2 || !(width2 >= 16.0) || width2 > 16384.0 || height is not { } height2 || !(height2 >= 16.0) || height2 > 16384.0)
		{
			throw new AutomationException("invalid_arguments", "Give width and height together, each between 16 and 16384.");
		}
		// Rounded to whole pixels with midpoint away from zero, so for example 1280.5 x 719.5
		// becomes 1281 x 720.
		return new Vector2<double>(Math.Round(width2, MidpointRounding.AwayFromZero), Math.Round(height2, MidpointRounding.AwayFromZero));
	}

	private TemplateSlide[] NativeThemeSlides(SlideCue[]? cues, Vector2<double> size, IFlagService flags)
	{
		// Null cues produce one new slide with the default shape; otherwise each cue must hold a
		// CustomSlide, or the whole copy fails.
		TemplateSlide[] ThemeSlides = ((cues == null) ? new TemplateSlide[1] { new TemplateSlide(_factory, _transitionDescriptions, flags, addDefaultShape: true) } : cues.Select((SlideCue cue) =>
		{
			CustomSlide slide = (cue.SlideAction?.Slide as CustomSlide) ?? throw new AutomationException("invalid_arguments", "This cue has no slide to copy.");
			TemplateSlide templateSlide = new TemplateSlide(_factory, slide, flags, false);
			// Only the first MediaAction on the Audio trigger layer is carried over; all other cue
			// actions are dropped.
			MediaAction? mediaAction = cue.Actions.OfType<MediaAction>().FirstOrDefault((MediaAction action) => action.TriggerLayer == TriggerLayer.Audio);
			if (mediaAction is not null)
			{
				string? fullPath = mediaAction.FileMedia?.SourceFile.FullPath;
				MediaType mediaType = mediaAction.Media.MediaType;
				// Kept only if it points at a file on disk or is live video or web media, which
				// need no file.
				if (!string.IsNullOrEmpty(fullPath) || mediaType == MediaType.LiveVideo || mediaType == MediaType.Web)
				{
					templateSlide.Actions.Add(mediaAction.Clone());
				}
			}
			return templateSlide;
		}).ToArray());
		foreach (TemplateSlide templateSlide in ThemeSlides)
		{
			// Every slide gets the same localized default name, whether it was copied or blank.
			templateSlide.Name = LocalizedStrings.Get("THEMES_SLIDE_DEFAULT_NAME_name");
			// Resizes each slide to the target size, whatever its original size was.
			templateSlide.Slide.ChangeSize(size);
			foreach (ClosedBezierPath item in templateSlide.Slide.Elements.OfType<ClosedBezierPath>())
			{
				// Text in shape elements is reset to default settings on every copied slide.
				item.Text.ForceToDefaultSettings();
			}
		}
		return ThemeSlides;
	}

	private async Task<(AutomationThemeReference Theme, AutomationThemeSlideReference[] Slides)> PublishNativeThemeAsync(string name, string path, TemplateSlide[] slides, IFileSystem fileSystem, Action validate, AutomationNativeContext context)
	{
		var media = new AutomationThemeMedia(fileSystem);
		Theme? committed = null;
		try
		{
			// Media goes into the theme's asset folder before publishing, so the published slides
			// can point at files that already exist.
			await media.PrepareAsync(slides, ThemeExtensions.GetAssetPath(path), validate, context.CancellationToken);
			validate();
			ThemePublication result = await _resources.Themes.PublishAsync(name, slides, path, _publications.ObservePublicationErrors, validate, context.CancellationToken);
			if (result.Outcome != InitialPublicationOutcome.Saved)
			{
				// Any outcome other than Saved means nothing was committed, so the catch block
				// below rolls the media back and rethrows.
				throw new AutomationException("unavailable", result.Error?.Message ?? "Core did not accept the new theme.", AutomationPayload.Of(new ThemePublishOutcomeDetails(result.Outcome.ToString())));
			}
			// Set before the remaining checks so that any later throw is reported as a partial
			// creation instead of a plain failure.
			committed = result.Theme;
			// Committed documents keep their prepared files.
			media.Retain();
			Exception? catalogError = result.Error;
			if (catalogError is not null)
			{
				// Thrown inside the try block, so the catch wraps it with the partial details; its
				// own catalog details become CauseDetails.
				throw new AutomationException("unavailable", "The theme was created, but its catalog could not be refreshed: " + catalogError.Message, AutomationPayload.Of(new ThemePublishCatalogDetails(ThemeOperations.NativeThemePath(result.Theme), true)));
			}
			_changes.RequireWorkspace(context);
			if (!_resources.Themes.Contains(result.Theme))
			{
				throw new AutomationException("conflict", "The published theme is no longer in this workspace.");
			}
			// The reference is built from the refreshed tree, so a theme that is published but not
			// yet in the catalog results in an error.
			ThemeContainer themeContainer = _resources.Themes.ThemeTree?.Descendant(ThemeContainer.SplitPath(result.Theme.Path));
			if (themeContainer is null)
			{
				throw new AutomationException("unavailable", "The theme was published, but its catalog entry is not available.");
			}
			return (ThemeOperations.NativeThemeReference(themeContainer), slides.Select((TemplateSlide slide, int index) => ThemeOperations.NativeThemeSlideReference(slide, index)).ToArray());
		}
		catch (Exception ex)
		{
			await media.RollbackAsync(ex);
			if (committed is not null)
			{
				AutomationPayload? automationPayload = (ex as AutomationException)?.ErrorDetails;
				AutomationRawJson? causeDetails = ((automationPayload is null) ? ((AutomationRawJson?)null) : AutomationRawJson.FromJson(automationPayload.ToString()));
				// Cancellation after the commit is reported as "internal", and every other failure
				// as "unavailable"; both include the committed theme's path and ID.
				throw new AutomationException(((ex is OperationCanceledException) ? "internal" : "unavailable"), "The theme was created, but the remaining steps could not finish: " + ex.Message, AutomationPayload.Of(new ThemePublishPartialDetails(true, ThemeOperations.NativeThemePath(committed), committed.ID.ToString(), causeDetails)));
			}
			// A collision found by the publisher becomes the same conflict that the validate
			// delegate raises.
			if (ex is DocumentPathCollisionException)
			{
				throw new AutomationException("conflict", "The destination theme name was taken during publication.");
			}
			throw;
		}
	}

	public static void InsertNativeThemeSlides(Theme theme, int index, TemplateSlide[] slides)
	{
		// index may equal Count, which appends; for a theme with 3 slides, index 3 puts two new
		// slides at 3 and 4.
		if (index < 0 || index > theme.Count)
		{
			throw new AutomationException("invalid_arguments", "The insertion index is outside the theme.");
		}
		for (int i = 0; i < slides.Length; i++)
		{
			try
			{
				theme.InsertFromDocument(index + i, slides[i]);
			}
			catch
			{
				// If one insert fails, the slides that were already inserted are taken out again,
				// so the theme is left as it was before the error is rethrown.
				theme.Remove(slides.Where(theme.Contains).ToArray(), false);
				throw;
			}
		}
		// The undo action removes all new slides and the redo action reinserts them at the same
		// consecutive positions.
		theme.UndoStack.Commit(delegate
		{
			theme.Remove(slides, false);
		}, delegate
		{
			for (int j = 0; j < slides.Length; j++)
			{
				theme.InsertFromDocument(index + j, slides[j]);
			}
		});
	}
}
