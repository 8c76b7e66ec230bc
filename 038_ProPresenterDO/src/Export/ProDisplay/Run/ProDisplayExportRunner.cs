/*
 * Turns preflight export plans into serialized presentations and sends them to ProDisplay, either
 * as new documents in a folder or as a replacement of one existing document. RunAsync serializes
 * each plan and applies any edited name. It then awaits the create or replace call and folds each
 * ending (error response, cancellation or thrown exception) into a ProDisplayExportRunOutcome.
 * Cancel asks the service to stop the export in flight and reports whether it agreed.
 */
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;
using Pro.Common;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Export.ProDisplay.Run
{
    using Presentation = Pro.SerializationInterop.RVProtoData.Presentation;

    public partial class ProDisplayExportRunner : IProDisplayExportRunner
    {
        private readonly IProDisplayService _proDisplayService;
        private readonly ILogger _logger;

        public ProDisplayExportRunner(IProDisplayService proDisplayService, ILogger logger)
        {
            _proDisplayService = proDisplayService;
            _logger = logger;
        }

        public async Task<ProDisplayExportRunOutcome> RunAsync(
            ProDisplayExportSelection selection,
            IReadOnlyList<ExportPlan> plans,
            IProgress<ProDisplayExportProgress> progress,
            CancellationToken cancellationToken = default)
        {
            // Serialization runs before the try, so an exception while building the protos reaches
            // the caller instead of becoming an outcome.
            IReadOnlyList<Presentation> presentations = plans.Select(p => AsProto(p, selection)).ToList();
            IProDisplayServiceResponse response;

            try
            {
                // ConfigureAwait(false) lets the rest run off the caller's context, so the outcome
                // may come back on a pool thread.
                response = await ExportAsync(selection, presentations, cancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // This catch must stay ahead of the general one, which would otherwise report a
                // cancel as an Unknown failure; the message is left empty.
                return new ProDisplayExportRunOutcome(false, new ProDisplayExportError(ProDisplayErrorCode.Cancelled, string.Empty));
            }
            catch (Exception ex)
            {
                _logger.Error("[{0}] The ProDisplay export faulted before a structured response was returned. {1}",
                    nameof(ProDisplayExportRunner), ex);
                // Any other fault is logged in full and becomes an Unknown error carrying only the
                // exception message.
                return new ProDisplayExportRunOutcome(false, new ProDisplayExportError(ProDisplayErrorCode.Unknown, ex.Message));
            }

            return MapOutcome(response);
        }

        public bool Cancel()
        {
            var accepted = _proDisplayService.CancelExport();
            if (!accepted)
            {
                _logger.Info("[{0}] Core did not accept the cancel; either nothing was running or the export is finishing.",
                    nameof(ProDisplayExportRunner));
            }
            return accepted;
        }

        private Task<IProDisplayServiceResponse> ExportAsync(
            ProDisplayExportSelection selection,
            IReadOnlyList<Presentation> presentations,
            CancellationToken cancellationToken)
        {
            // Only NewInFolder sends every presentation; every other destination kind takes the
            // replace path.
            if (selection.Destination.Kind == ProDisplayDestinationKind.NewInFolder)
            {
                var request = new ProDisplayCreateRequest(selection.Destination.Id, selection.TagIds, presentations);
                return _proDisplayService.CreateAsync(request, cancellationToken);
            }

            // Replace sends just the first presentation, and a missing target version goes out as
            // an empty string; with no plans the index throws, and RunAsync's general catch turns
            // that into an Unknown outcome.
            var replace = new ProDisplayReplaceRequest(
                selection.Destination.Id,
                selection.Destination.TargetVersion ?? string.Empty,
                selection.TagIds,
                presentations[0]);
            return _proDisplayService.ReplaceAsync(replace, cancellationToken);
        }

        private static Presentation AsProto(ExportPlan plan, ProDisplayExportSelection selection)
        {
            var proto = plan.Source.Serialize();
            // The first name whose id matches the plan's source wins; without a match the
            // serialized name is kept.
            var edited = selection.Names.FirstOrDefault(n => n.SourcePresentationId == plan.SourcePresentationId);
            if (edited is not null)
            {
                proto.Name = edited.Name;
            }
            return proto;
        }

        /// <summary>
        /// An error response fails the run; any other terminal response means the export went through.
        /// </summary>
        private ProDisplayExportRunOutcome MapOutcome(IProDisplayServiceResponse response)
            => response is IProDisplayServiceErrorResponse
                ? new ProDisplayExportRunOutcome(false, AsError(response))
                : ProDisplayExportRunOutcome.Success;

        /// <summary>
        /// Copies the service's error code and description; a response of any other type is logged
        /// by its type name and reported as Unknown.
        /// </summary>
        private ProDisplayExportError AsError(IProDisplayServiceResponse response)
        {
            if (response is IProDisplayServiceErrorResponse error)
            {
                return new ProDisplayExportError(error.Code, error.Description);
            }

            _logger.Error("[{0}] The ProDisplay export returned an unexpected response of type {1}.",
                nameof(ProDisplayExportRunner), response.GetType().FullName ?? response.GetType().Name);
            return new ProDisplayExportError(ProDisplayErrorCode.Unknown, "ProDisplay returned an unexpected response.");
        }
    }
}
