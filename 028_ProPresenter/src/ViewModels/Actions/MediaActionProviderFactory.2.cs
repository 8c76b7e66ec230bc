/*
 * Chooses the IMediaActionProvider for a drop or pick that holds existing media cues, files, or a
 * media type. The overloads that take an IActionRepoContainer derive the presentation from it and
 * then build the same providers as the presentation-based paths, so callers don't need to know
 * which provider class applies.
 */
using System.Collections.Generic;
using Pro.Common.FileSystem;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Presentation;
using System.IO;
using Transitions = Pro.DO.Transitions;

namespace ProPresenter.ViewModels.Actions;
public static class MediaActionProviderFactory
{
  /// <summary>
  /// shouldCloneAction is passed straight through to the cue provider.
  /// </summary>
  public static IMediaActionProvider Create(IEnumerable<MediaCue> mediaCues, bool shouldCloneAction)
  {
    return new PresentationMediaCueProvider(mediaCues, shouldCloneAction);
  }

  public static IMediaActionProvider Create(
    IEnumerable<FileInfo> files,
    IActionRepoContainer repoContainer,
    bool convertToForeground,
    IApp app,
    IImportProcessFactory importProcessFactory,
    IMediaFactory mediaFactory,
    Transitions.ITransitionDescriptionCollection transitionDescriptions,
    IFileFilterProvider fileFilterProvider)
  {
    // A presentation is found only when the container is an IDocumentCue whose DocumentAction is
    // set; any other container passes null to the presentation overload.
    return Create(
      files,
      (repoContainer as IDocumentCue)?.DocumentAction?.Presentation,
      convertToForeground,
      app,
      importProcessFactory,
      mediaFactory,
      transitionDescriptions,
      fileFilterProvider);
  }

  public static IMediaActionProvider Create(
    IEnumerable<FileInfo> files,
    IPresentation presentation,
    bool convertToForeground,
    IApp app,
    IImportProcessFactory importProcessFactory,
    IMediaFactory mediaFactory,
    Transitions.ITransitionDescriptionCollection transitionDescriptions,
    IFileFilterProvider fileFilterProvider)
  {
    // The thumbnail updater is bound to the given presentation, which can be null when the
    // container overload found none.
    return new PresentationMediaFileProvider(
      files,
      new PresentationMediaThumbnailUpdater(presentation),
      convertToForeground,
      app,
      importProcessFactory,
      mediaFactory,
      transitionDescriptions,
      fileFilterProvider);
  }

  public static IMediaActionProvider Create(
    MediaType mediaType,
    IActionRepoContainer repoContainer,
    bool convertToForeground,
    IApp app,
    IImportProcessFactory importProcessFactory,
    IMediaFactory mediaFactory,
    Transitions.ITransitionDescriptionCollection transitionDescriptions,
    IFileFilterProvider fileFilterProvider,
    HlsStreamWindowResult streamSeed = null)
  {
    // Uses the same presentation lookup as the file overload; streamSeed defaults to null and is
    // only passed through.
    return new PresentationMediaTypeActionProvider(
      mediaType,
      (repoContainer as IDocumentCue)?.DocumentAction?.Presentation,
      convertToForeground,
      app,
      importProcessFactory,
      mediaFactory,
      transitionDescriptions,
      fileFilterProvider,
      streamSeed);
  }
}
