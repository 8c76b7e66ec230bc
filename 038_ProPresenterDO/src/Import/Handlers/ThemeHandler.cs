/*
 * Handles requests for files that came out of an unpacked theme archive and passes them on as
 * theme imports. CanHandle accepts a file request only when its parent request is a file request
 * for a .proTheme file. For each such request, Handle sets the status to Importing and renames the
 * request after its file name. It then completes the request as a Theme result built over the
 * folder that contains the file. The ThemeImportResult receives the injected services and a flag
 * that is true only when both the feature flag and the advanced setting for automatic media
 * management are on.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;


using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers;

using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using DO.Import.Requests;
using DO.Import.Results;
using DO.Media;
using Settings;

/// <summary>
/// <see cref="IRequestHandler"/> implementation that will handle all <see cref="IImportRequest"/>s to copy selected media into the ProTheme.
/// </summary>
public class ThemeHandler : IRequestHandler
{
    public static readonly string MEDIABIN_FOLDER = "MediaBin";
    public static readonly string PRESENTATION_FOLDER = "Presentation";
    public static readonly string SAMPLE_LIBRARY_NAME = "Sample";

    /// <summary>
    /// Injected through the constructor. Handle passes most of these straight into each
    /// ThemeImportResult it creates.
    /// </summary>
    private readonly IThemeService _themeService;
    private readonly IFileSystem _fileSystem;
    private readonly IFileService _fileService;
    private readonly IFlagService _flagService;
    private readonly IAdvanced _advanced;
    private readonly IMediaFactoryProvider _mediaFactoryProvider;
    private readonly ILogger _logger;
    private readonly IImportHelperServices _importHelpers;

    #region Constructor
  
    /// <summary>
    /// Initializes a new instance of the <see cref="ThemeHandler"/> class.
    /// </summary>
    /// <param name="themeService">
    /// Type <see cref="IThemeService"/>.
    /// A service for working with <see cref="Theme"/> s.
    /// </param>
    /// <param name="fileSystem">
    /// Type <see cref="IFileSystem"/>
    /// A service for working with FileSystem
    /// </param>
    /// <param name="fileService">
    /// Type <see cref="IFileService"/>
    /// A service for working with files.
    /// </param>
    /// <param name="flagService">
    /// Type <see cref="IFlagService"/>
    /// A service for working with features flags.
    /// </param>
    /// <param name="advanced">
    /// Type <see cref="IAdvanced"/>
    /// An abstraction for setting that alter workflow.
    /// </param>
    /// <param name="mediaFactoryProvider">
    /// Type <see cref="IMediaFactoryProvider"/>
    /// The service that provides a <see cref="IMediaFactory"/> based on the type of media.
    /// </param>
    /// <param name="logger">
    /// Type <see cref="ILogger"/>
    /// A service that will log information.
    /// </param>
    /// <param name="importHelpers">
    /// Type <see cref="IImportHelperServices"/>
    /// A service that will provide some basic import helpers.
    /// </param>
    public ThemeHandler(IThemeService themeService, IFileSystem fileSystem, IFileService fileService, IFlagService flagService, IAdvanced advanced, IMediaFactoryProvider mediaFactoryProvider, ILogger logger, IImportHelperServices importHelpers)
    {
        // Each dependency is stored as given, without null checks.
        _themeService = themeService;
        _fileSystem = fileSystem;
        _fileService = fileService;
        _flagService = flagService;
        _advanced = advanced;
        _mediaFactoryProvider = mediaFactoryProvider;
        _logger = logger;
        _importHelpers = importHelpers;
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
        // The property pattern requires a FileImportRequest whose ParentRequest is also a
        // FileImportRequest with a Filename that IsProThemeFile accepts. A request with no parent
        // fails the pattern.
        return request is FileImportRequest {ParentRequest: FileImportRequest parent} && parent.Filename.IsProThemeFile();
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
            // Cancellation ends the batch, and the remaining requests get no callback.
            if(process.ImportCanceled)
                return;
            try
            {

                // The status update is inside the try block, so a throwing status callback also
                // ends in a null completion.
                updateStatus(request, ImportStatus.Importing);

                string? filename = request.Filename;

                // A null or empty filename leaves the request's existing name in place.
                if(!string.IsNullOrEmpty(filename))
                {
                    request.ChangeName(filename);
                }

                // A path with no parent yields an empty directory string, which is passed on to
                // the result.
                string directory = _fileSystem.Directory.GetParent(request.FullName)?.FullName ?? string.Empty;
                
                // The media management argument combines two switches. For example, with the
                // feature flag enabled but ManageMediaAutomatically false, the result receives
                // false.
                handlingComplete(request, RequestHandlerType.Theme, new ThemeImportResult(directory, _themeService, _mediaFactoryProvider, _fileSystem, _fileService, _importHelpers, _flagService.IsFlagEnabled(Flag.ManageMediaAutomatically) && _advanced.ManageMediaAutomatically));
            }
            catch (Exception exception)
            {
                // The failure is logged through the injected logger, and the request is completed
                // as Unknown with a null result.
                _logger.Error(exception);
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
}
