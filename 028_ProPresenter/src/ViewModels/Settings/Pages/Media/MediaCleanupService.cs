/*
 * Runs media cleanup in two steps against the media service: it first asks for a cleanup plan,
 * then shows the outcome through the prompt. If the user confirms, it sends an execute request for
 * the previewed candidates, which are either moved to the trash or moved into a folder the user
 * picks. The execute request carries the preview's plan UUID and digest, so it can only be built
 * from a preview returned earlier in the same flow. Failures in either step, whether error
 * responses or exceptions, are logged and shown through the prompt instead of being thrown.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Analytics.Events.TrackedEvents.MediaCleanupSize;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels.Settings.Pages.Media
{
    public class MediaCleanupService : IMediaCleanupService
    {
        private readonly IMediaCleanupPrompt _mediaCleanupPrompt;
        private readonly ILogger _logger;
        private readonly IMediaServiceV2 _mediaService;
        private readonly IMediaCleanupSizeEventPublisher _mediaCleanupSizeEventPublisher;
        private readonly IFileSelectorService _fileSelector;

        public MediaCleanupService(
            IMediaCleanupPrompt mediaCleanupPrompt,
            ILogger logger,
            IMediaServiceV2 mediaService,
            IMediaCleanupSizeEventPublisher mediaCleanupSizeEventPublisher,
            IFileSelectorService fileSelector)
        {
            _mediaCleanupPrompt = mediaCleanupPrompt;
            _logger = logger;
            _mediaService = mediaService;
            _mediaCleanupSizeEventPublisher = mediaCleanupSizeEventPublisher;
            _fileSelector = fileSelector;
        }

        public async Task CleanUpMediaFilesAsync()
        {
            // A null preview means the failure was already logged and shown inside
            // PreviewCleanupAsync, so this method just stops.
            PreviewMediaCleanupResponse? preview = await PreviewCleanupAsync();
            if (preview is null)
            {
                return;
            }

            MediaCleanupDeferredMedia deferredMedia = MediaCleanupDeferredMedia.From(preview.Deferrals);

            if (preview.Candidates.Count == 0)
            {
                // With nothing to clean, the unavailable prompt is shown only when there are
                // blocked reasons and nothing was deferred. For example, zero candidates, one
                // blocked reason and two deferrals still lead to ShowInformation.
                if (preview.BlockedReasons.Count > 0 && deferredMedia.IsEmpty)
                {
                    _mediaCleanupPrompt.ShowUnavailable(preview.BlockedReasons.ToArray());
                }
                else
                {
                    _mediaCleanupPrompt.ShowInformation(deferredMedia);
                }

                return;
            }

            // This is true as soon as any single candidate has the FileUnlink kind, not only when
            // every candidate does.
            bool filesUnlinkedOnly = preview.Candidates.Any(candidate => candidate.Kind == MediaCleanupCandidate.Types.Kind.FileUnlink);
            MediaCleanupButtons? button = _mediaCleanupPrompt.ConfirmDeletion(filesUnlinkedOnly, deferredMedia);
            // A null button or any other button ends the flow without changes. MoveToFolder also
            // needs a folder to be picked, so cancelling the folder dialog does nothing.
            if (button is MediaCleanupButtons.MoveToTrash)
            {
                await ExecuteCleanupAsync(preview, ExecuteMediaCleanup.Types.Action.Trash, destinationDirectory: null);
            }
            else if (button is MediaCleanupButtons.MoveToFolder && _fileSelector.SelectFolderPath(out string? destinationDirectory))
            {
                await ExecuteCleanupAsync(preview, ExecuteMediaCleanup.Types.Action.Move, destinationDirectory);
            }
        }

        /// <summary>
        /// Returns the plan only on an OK response. Error responses and exceptions are logged and
        /// shown as unavailable, and the method then returns null.
        /// </summary>
        private async Task<PreviewMediaCleanupResponse?> PreviewCleanupAsync()
        {
            try
            {
                IMediaServiceResponse response = await _mediaService.PreviewMediaCleanupAsync();
                if (response is MediaServiceOkResponse<PreviewMediaCleanupResponse> ok)
                {
                    return ok.Data;
                }

                _logger.Error("Core media cleanup preview returned an error response");
                // A RequestError response supplies its own description. Any other non-OK response
                // falls back to a fixed message.
                string description = response is MediaServiceV2ErrorResponse<RequestError> error
                    ? error.Error.Description
                    : "Core did not return a media cleanup preview.";
                _mediaCleanupPrompt.ShowUnavailable([description]);
                return null;
            }
            catch (System.Exception exception)
            {
                _logger.Error("Core media cleanup preview failed: {0}", exception);
                _mediaCleanupPrompt.ShowUnavailable([exception.Message]);
                return null;
            }
        }

        private async Task ExecuteCleanupAsync(
            PreviewMediaCleanupResponse preview,
            ExecuteMediaCleanup.Types.Action action,
            string? destinationDirectory)
        {
            // Each execute call gets a new operation UUID, while the plan UUID and digest are
            // copied from the preview it was built on.
            ExecuteMediaCleanup request = new()
            {
                OperationUuid = System.Guid.NewGuid().ToString(),
                PlanUuid = preview.PlanUuid,
                PlanDigest = preview.PlanDigest,
                Action = action,
            };
            // All previewed candidates are sent together; the user cannot choose individual ones.
            request.CandidateUuids.AddRange(preview.Candidates.Select(candidate => candidate.CandidateUuid));
            // For the trash action the destination is null, so DestinationDirectory is left unset
            // on the request.
            if (destinationDirectory is not null)
            {
                request.DestinationDirectory = destinationDirectory;
            }

            try
            {
                IMediaServiceResponse response = await _mediaService.ExecuteMediaCleanupAsync(request);
                if (response is not MediaServiceOkResponse<ExecuteMediaCleanupResponse> ok)
                {
                    _logger.Error("Core media cleanup execution returned an error response");
                    string description = response is MediaServiceV2ErrorResponse<RequestError> error
                        ? error.Error.Description
                        : "Core did not return a media cleanup result.";
                    _mediaCleanupPrompt.ShowFailures([description]);
                    return;
                }

                // The cleaned byte count is published before the item results are checked, so it
                // is also sent when some items failed.
                _mediaCleanupSizeEventPublisher.Publish(ok.Data.CleanedByteCount);
                // Every item whose outcome is neither Completed nor CompletedWithWarnings counts
                // as a failure, and each becomes "file name: reason". For example, a source path
                // ending in clip.mov with no reason gives "clip.mov: " followed by the outcome's
                // enum name.
                string[] failures = ok.Data.Results
                    .Where(result => result.Outcome is not MediaCleanupItemResult.Types.Outcome.Completed and not MediaCleanupItemResult.Types.Outcome.CompletedWithWarnings)
                    .Select(result => $"{Path.GetFileName(result.SourcePath.RemoveExtendedPathPrefix())}: {(result.HasReason ? result.Reason : result.Outcome.ToString())}")
                    .ToArray();

                // When every item completed, no prompt is shown.
                if (failures.Length > 0)
                {
                    _mediaCleanupPrompt.ShowFailures(failures);
                }
            }
            catch (System.Exception exception)
            {
                // Exceptions from the execute call or from reading its results end up here and are
                // shown as a single failure entry.
                _logger.Error("Core media cleanup execution failed: {0}", exception);
                _mediaCleanupPrompt.ShowFailures([exception.Message]);
            }
        }
    }
}
