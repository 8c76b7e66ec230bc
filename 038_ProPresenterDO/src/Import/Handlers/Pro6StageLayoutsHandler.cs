/*
 * Turns a legacy stage display layouts file into a stage document that the current format can
 * load. CanHandle accepts only a file request named stageDisplayLayouts, and HandleAsync runs the
 * whole batch synchronously through Handle. For each request, Handle asks proCore to migrate the
 * file into a fresh temp file. It reads that file back as a Stage document, rewrites every
 * element's bounds size and saves the document over the same temp file. It then repoints the
 * request at the temp file under the name Stage and reports a FileImportResult aimed at the
 * configuration folder. Any thrown failure is logged and reported as a null result.
 */
namespace ProPresenter.DO.Import.Handlers;

using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DO.Import.Requests;
using DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Import;

/// <summary>
/// <see cref="IRequestHandler"/> implementation that will handle all <see cref="IImportRequest"/>s to migrate Stage layout files.
/// </summary>
internal class Pro6StageLayoutsHandler : IRequestHandler 
{
    #region IRequestHandler Implementation

    /// <summary>
    /// Determines whether or not this handler is responsible for <paramref name="request"/>.
    /// </summary>
    /// <param name="request">The <see cref="IImportRequest"/> to be examined.</param>
    /// <returns>Returns true if this handler is response for <paramref name="request"/>, otherwise false.</returns>
    public bool CanHandle(IImportRequest request)
    {
        // The as-cast yields null for non-file requests, so the whitespace check rejects them
        // before the string helpers run. The name comparison is ordinal and case-sensitive, so a
        // differently cased name is not accepted.
        var filename = (request as FileImportRequest)?.Filename;
        return !string.IsNullOrWhiteSpace(filename) && 
               filename.IsPro6DataFile() && 
               Path.GetFileNameWithoutExtension(filename).Equals(@"stageDisplayLayouts");
    }

    /// <summary>
    /// Handles a collection of <see cref="IImportRequest"/>s.
    /// </summary>
    /// <param name="process">
    /// Type <see cref="ImportProcess"/>
    /// The <see cref="ImportProcess"/> that owns the <see cref="IImportRequest"/>s.
    /// </param>
    /// <param name="proCore">
    /// Type <see cref="IProCoreInstance"/>
    /// The <see cref="IProCoreInstance"/> that will be used to migrate the data.
    /// </param>
    /// <param name="requests">
    /// Type <see cref="IImportRequest"/>[]
    /// The <see cref="IImportRequest"/>s to handle.
    /// </param>
    /// <param name="updateStatus">
    /// Type <see cref="UpdateStatusDelegate"/>
    /// The <see cref="UpdateStatusDelegate"/> that will be used to update the <see cref="ImportStatus"/>.
    /// </param>
    /// <param name="handlingComplete">
    /// Type <see cref="HandlingCompleteDelegate"/>
    /// The <see cref="HandlingCompleteDelegate"/> that will be used when handlings is complete.
    /// </param>
    /// <param name="addRequest">
    /// Type <see cref="AddRequestDelegate"/>
    /// The <see cref="AddRequestDelegate"/> that is used to add a new <see cref="IImportRequest"/>.
    /// </param>
    /// <returns> A task that represents the asynchronous operation. </returns>
    public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Handle does all the work on the calling thread, so the default ValueTask is already
        // complete when it is returned.
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
        return default;
    }

    #endregion

    /// <summary>
    /// Locates and handles <see cref="IImportRequest"/>s that this handler is responsible for.
    /// </summary>
    /// <param name="process">
    /// Type <see cref="ImportProcess"/>
    /// The <see cref="ImportProcess"/> that owns the <see cref="IImportRequest"/>s.
    /// </param>
    /// <param name="proCore">
    /// Type <see cref="IProCoreInstance"/>
    /// The <see cref="IProCoreInstance"/> that will be used to migrate the data.
    /// </param>
    /// <param name="requests">
    /// Type <see cref="IImportRequest"/>[]
    /// The <see cref="IImportRequest"/>s to handle.
    /// </param>
    /// <param name="updateStatus">
    /// Type <see cref="UpdateStatusDelegate"/>
    /// The <see cref="UpdateStatusDelegate"/> that will be used to update the <see cref="ImportStatus"/>.
    /// </param>
    /// <param name="handlingComplete">
    /// Type <see cref="HandlingCompleteDelegate"/>
    /// The <see cref="HandlingCompleteDelegate"/> that will be used when handlings is complete.
    /// </param>
    /// <param name="addRequest">
    /// Type <see cref="AddRequestDelegate"/>
    /// The <see cref="AddRequestDelegate"/> that is used to add a new <see cref="IImportRequest"/>.
    /// </param>
    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Cast throws for anything that is not a FileImportRequest, and it does so outside the try
        // block. CanHandle admits only file requests, which keeps this cast valid for accepted
        // requests.
        foreach (var request in requests.Cast<FileImportRequest>())
        {
            // Cancellation ends the loop for the whole batch, so the remaining requests receive
            // neither a status update nor a completion callback.
            if (process.ImportCanceled)
                return;

            updateStatus(request, ImportStatus.Migrating);
            try
            {
                var filename = ImportHelper.GetTempFile(string.Empty);
                // With a null proCore the conditional access yields null, which differs from
                // Success. A missing core therefore fails the request through the same exception
                // path as a failed migration.
                if (proCore?.MigrateDocument(request.FullName, filename, ProMigrationType.StageDisplay) != ProResult.Success)
                    throw new Exception(@"Failed to migrate Pro6 to Pro7 document");

                // If the migrated file cannot be read as a Stage document, the bounds are left
                // untouched. The request is still repointed and completed below, using the
                // unmodified migrated file.
                if (Pro.Serialization.Utility.ProtoHelper.TryReadFile(filename, out Stage.Types.Document? document))
                {
                    // A null document contributes an empty sequence, so the loop body never runs
                    // in that case.
                    foreach (Slide.Types.Element? element in document?.Layouts.Select(l => l.Slide)
                                 .SelectMany(s => s.Elements) ??
                             Enumerable.Empty<Slide.Types.Element>())
                    {
                        // Each element's new size is its old size minus its origin. For example,
                        // origin (100, 50) with size (500, 350) gives a new size of (400, 300).
                        Vector2<double> vectorSize = element.Element_.Bounds.Size.ToVector() -
                                                     element.Element_.Bounds.Origin.ToVector();
                        element.Element_.Bounds.Size = vectorSize.ToProtoSize();
                    }

                    // The document is written back only when the temp file becomes available for
                    // read-write access and the document is non-null. Otherwise the migrated file
                    // stays as proCore produced it.
                    if (FileHelper.WaitForFileAccess(filename, false,
                            access: FileAccess.ReadWrite) && document != null)
                        Pro.Serialization.Utility.ProtoHelper.WriteFile(filename, document);
                }

                // From here on, the request points at the temp file and carries the fixed name
                // Stage, so the completion result reads the migrated document rather than the
                // original.
                request.ChangeFile(filename);
                request.ChangeName(@"Stage");
                handlingComplete(request, RequestHandlerType.Unknown, new FileImportResult(request.FullName, CommonPaths.Configuration, null));
            }
            catch (Exception exception)
            {
                // A failure is logged and reported with a null result, and the loop continues with
                // the next request.
                Pro.Common.Logging.Log.Error(exception);
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
}
