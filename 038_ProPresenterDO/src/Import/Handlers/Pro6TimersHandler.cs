/*
 * Migrates a legacy countdown timers file into a timers document in the current format. CanHandle
 * accepts only the data file named countdownTimers. Handle parses the legacy file through XHelper
 * and converts each legacy timer whose type can be mapped into TimerData. It assigns fresh IDs
 * where they repeat and serializes the list into a TimersDocument stamped with application info.
 * The result is written to a temp file, and the request is renamed Timers and repointed at that
 * file. Completion is reported with a FileImportResult aimed at the configuration folder.
 */
namespace ProPresenter.DO.Import.Handlers;

using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.DO.Application;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DO.Import.Requests;
using DO.Import.Results;
using Migration.RVData;
using Settings;
using Timer;
using ProPresenterCore.ProCore.Interop;

/// <summary>
/// <see cref="IRequestHandler"/> implementation that will handle all <see cref="IImportRequest"/>s to migrate Timers files.
/// </summary>
internal class Pro6TimersHandler : IRequestHandler 
{
    #region IRequestHandler Implementation

    /// <summary>
    /// Determines whether or not this handler is responsible for <paramref name="request"/>.
    /// </summary>
    /// <param name="request">The <see cref="IImportRequest"/> to be examined.</param>
    /// <returns>Returns true if this handler is response for <paramref name="request"/>, otherwise false.</returns>
    public bool CanHandle(IImportRequest request)
    {
        // A non-file request gives a null filename and fails the whitespace check. The final name
        // match is ordinal and case-sensitive.
        var filename = (request as FileImportRequest)?.Filename;
        return !string.IsNullOrWhiteSpace(filename) && 
               filename.IsPro6DataFile() && 
               Path.GetFileNameWithoutExtension(filename).Equals("countdownTimers");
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
        // Runs synchronously, so the returned default ValueTask is already complete.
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
        // Cast throws outside the try block for a non-file request, which CanHandle never admits.
        foreach (var request in requests.Cast<FileImportRequest>())
        {
            // Cancellation ends the batch, so later requests get no status update and no callback.
            if (process.ImportCanceled)
                return;

            updateStatus(request, ImportStatus.Migrating);
            try
            {
                var filename = ImportHelper.GetTempFile(string.Empty);
                
                // When the legacy file cannot be parsed, nothing else happens for this request: no
                // file is written, the request is not renamed and no completion callback is made.
                if (XHelper.TryReadFile(request.FullName, out RVTimerControlDocument? legacyTimers))
                {
                    List<TimerData> timerData = new();
                    // A null document or timer list is treated as an empty list, which yields a
                    // document with no timers.
                    foreach (var rvTimer in legacyTimers?.CountdownTimers ?? new List<RVTimer>())
                    {
                        // A timer whose TimerType is null, or whose type ToTimerData returns null
                        // for, is dropped.
                        TimerData? data = rvTimer.TimerType?.ToTimerData();
                        // The check runs only against timers already added, so the first timer
                        // with a given FieldId keeps it and later ones receive a new Guid before
                        // RVDeserialize reads them. The check also runs for timers that are then
                        // dropped.
                        if (timerData.Any(t => t.ID == rvTimer.FieldId))
                            rvTimer.FieldId = Guid.NewGuid();
                        if (data != null)
                        {
                            data.RVDeserialize(rvTimer);
                            timerData.Add(data!);
                        }
                    }

                    // ApplicationInfo stamps the document with application data built for the
                    // ProPresenter application type.
                    TimersDocument timersDocument = new()
                    {
                        ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize()
                    };
                    // Timers keep the order of the legacy list, minus the ones dropped above.
                    timersDocument.Timers.Add(timerData.Select(t => t.Serialize()));
                    // If the temp file never becomes available for read-write access, nothing is
                    // written, yet the request is still repointed and completed below.
                    if (FileHelper.WaitForFileAccess(filename, false, access: FileAccess.ReadWrite))
                        Pro.Serialization.Utility.ProtoHelper.WriteFile(filename, timersDocument);

                    request.ChangeFile(filename);
                    request.ChangeName(@"Timers");
                    handlingComplete(request, RequestHandlerType.Unknown, new FileImportResult(request.FullName, CommonPaths.Configuration, null));
                }
            }
            catch (Exception exception)
            {
                // A failure is logged and reported with a null result, and the loop continues.
                Pro.Common.Logging.Log.Error(exception);
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
}
