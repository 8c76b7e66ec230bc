/*
 * Scans a presentation file for the media it references and queues each referenced file as its own
 * import request. Handle reads the presentation and walks its media through
 * ImportHelper.FindMedia. For every valid media path it builds a FileImportRequest, but only when
 * the request forces media management or the automatic media management setting is on. Duplicates,
 * compared by full path ignoring case, are removed through MediaFileComparer before the new
 * requests are handed to addRequest. The constructor flag decides whether new media and PDF
 * requests are given the media assets folder as their target.
 */
namespace ProPresenter.DO.Import.Handlers;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.DO.Storage;
using DO.Import.Requests;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Import;
using Pro.Serialization.Utility;

/// <summary>
/// <see cref="IRequestHandler"/> implementation that will handle all <see cref="IImportRequest"/>s to migrate .pro6 files.
/// </summary>
internal class ProPresentationMediaHandler : IRequestHandler 
{
    /// <summary>
    /// When true, new media requests get no TargetFolder. When false, media and PDF files are aimed
    /// at CommonPaths.MediaAssets.
    /// </summary>
    private readonly bool _importMediaWithMediaManagement;

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="ProPresentationMediaHandler"/> class.
    /// </summary>
    /// <param name="ImportMediaWithMediaManagement">
    /// Type <see langword="bool"/>
    /// Whether or not media should be added to media management.
    /// </param>
    public ProPresentationMediaHandler(bool ImportMediaWithMediaManagement)
    {
        // The flag is fixed for the lifetime of this handler and is read for every media
        // reference.
        _importMediaWithMediaManagement = ImportMediaWithMediaManagement;
    }

    #endregion

    #region IRequestHandler Implementation

    /// <summary>
    /// Determines whether or not this handler is responsible for <paramref name="request"/>.
    /// </summary>
    /// <param name="request">The <see cref="IImportRequest"/> to be examined.</param>
    /// <returns>Returns true if this handler is response for <paramref name="request"/>, otherwise false.</returns>
    public bool CanHandle(IImportRequest request)
    {
        // Non-file requests are rejected before the presentation check.
        if (request is not FileImportRequest fileRequest)
            return false;
        return fileRequest.Filename.IsProPresentationFile();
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

    /// <summary>
    /// Lets Distinct treat two requests as the same when their full paths match ignoring case.
    /// </summary>
    private class MediaFileComparer : IEqualityComparer<FileImportRequest>
    {
        public bool Equals(FileImportRequest? x, FileImportRequest? y)
        {
            // A null on either side counts as unequal, including when both are null.
            if (x == null || y == null) 
                return false;

            return string.Equals(x.FullName, y.FullName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Lower-casing before hashing gives paths that differ only in case the same hash, which
        /// Distinct needs before it calls Equals. A null FullName hashes to 0.
        /// </summary>
        public int GetHashCode(FileImportRequest obj) => obj.FullName?.ToLower().GetHashCode() ?? 0;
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
        // OfType skips anything that is not a FileImportRequest instead of throwing.
        foreach (var request in requests.OfType<FileImportRequest>())
        {
            if (process.ImportCanceled)
                return;

            // Cancellation above returns from the whole batch, so only requests reached here get
            // the Importing status.
            updateStatus(request, ImportStatus.Importing);
            try
            {
                // A file that cannot be read as a Presentation adds no requests and gets no
                // callback from this method.
                if (Pro.Serialization.Utility.ProtoHelper.TryReadFile(request.FullName, out Presentation? presentation))
                {
                    var mediaToAdd = new List<FileImportRequest>();
                    
                    if (presentation != null)
                    {
                        ImportHelper.FindMedia(presentation, m =>
                        {
                            // FindMedia calls back with each media item m, and only a RelativePath
                            // that reports IsValid is followed.
                            var relativePath = new RelativePath(m.Url);
                            if (relativePath.IsValid)
                            {
                                // Either condition is enough, so a request can force media
                                // management even when the global setting is off.
                                if (request.ForceManageMedia || ProPresenter.DO.Settings.Advanced.Settings.ManageMediaAutomatically)
                                {
                                    // A valid path whose FullPath is null produces a request for
                                    // an empty file name.
                                    var file = relativePath.FullPath ?? string.Empty;
                                    // TargetFolder is MediaAssets only when the constructor flag
                                    // is false and IsMediaFile or IsPDFFile accepts the file;
                                    // every other case leaves it null. The child copies this
                                    // request's ParentRequest rather than pointing at this
                                    // request, and it inherits the conflict setting.
                                    var newRequest = new FileImportRequest(file)
                                    {
                                        TargetFolder =
                                            !_importMediaWithMediaManagement
                                                ? file.IsMediaFile() || file.IsPDFFile()
                                                    ? CommonPaths
                                                        .MediaAssets
                                                    : null
                                                : null,
                                        ForceManageMedia = true,
                                        ParentRequest = request.ParentRequest,
                                        OverWriteOnConflict = request.OverWriteOnConflict
                                    };
                                    mediaToAdd.Add(newRequest);
                                }
                            }
                        });
                    }

                    // For example, references to C:\Media\a.mp4 and c:\media\A.MP4 produce one
                    // request. Each remaining request is passed to addRequest with this
                    // presentation request as its origin.
                    foreach (var addMe in mediaToAdd.Distinct(new MediaFileComparer()))
                    {
                        addRequest(request, addMe);
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure is logged and reported with a null result. Requests already collected
                // but not yet added are discarded.
                Log.Error(exception);
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
}
