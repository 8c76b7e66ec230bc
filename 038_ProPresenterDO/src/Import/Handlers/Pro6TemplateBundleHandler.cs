/*
 * Expands a legacy template bundle archive into one theme archive per template it contains. Handle
 * unzips each bundle into a temp directory and collects the media files found anywhere inside it.
 * It then migrates every template file through proCore into its own temp folder, which holds a
 * Theme file and an Assets folder. Asset links in each migrated theme are matched against the
 * unzipped media and copied into Assets. The folder is then zipped into a .proTheme file, and that
 * file is queued as a new request under the bundle. The bundle itself completes with a NOPResult,
 * or with a null result if any step throws.
 */
namespace ProPresenter.DO.Import.Handlers;

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.DO.Storage;
using DO.Import.Requests;
using DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Import;

/// <summary>
/// <see cref="IRequestHandler"/> implementation that will handle all <see cref="IImportRequest"/>s to migrate .proTemplateBundle files.
/// </summary>
internal class Pro6TemplateBundleHandler : IRequestHandler
{
    #region IRequestHandler Implementation

    /// <summary>
    /// Determines whether or not this handler is responsible for <paramref name="request"/>.
    /// </summary>
    /// <param name="request">The <see cref="IImportRequest"/> to be examined.</param>
    /// <returns>Returns true if this handler is response for <paramref name="request"/>, otherwise false.</returns>
    public bool CanHandle(IImportRequest request)
    {
        // Non-file requests are rejected first, so only a FileImportRequest's Filename is checked.
        if (request is not FileImportRequest fileRequest)
            return false;
        return fileRequest.Filename.IsPro6TemplateBundleFile();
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
        // Requests whose file does not exist on disk are filtered out here and get no callback
        // from this handler. This loop does not consult process.ImportCanceled.
        foreach (var request in requests.Cast<FileImportRequest>().Where(r => File.Exists(r.FullName)))
        {
            try
            {
                string unzipDirectory = ImportHelper.GetTempDirectory();
                ZipHelper.UnzipFile(request.FullName, unzipDirectory);
                // GetFiles runs immediately, so this media list is a snapshot of the unzipped
                // bundle. Only its Where filter is re-evaluated each time the callback below
                // searches it.
                var assets = Directory.GetFiles(unzipDirectory, "*.*", SearchOption.AllDirectories)
                    .Where(f => f.IsMediaFile());

                foreach (var file in Directory.GetFiles(unzipDirectory, "*.*", SearchOption.AllDirectories)
                             .Where(f => f.IsPro6TemplateFile()))
                {
                    // Each template gets its own temp root, so templates with the same name never
                    // share a folder. Zipping that root later puts a single folder named after the
                    // template at the top of the archive.
                    string extracted = ImportHelper.GetTempDirectory();
                    string extractedName = Path.GetFileNameWithoutExtension(file);
                    string extractedDirectoryName = Path.Combine(extracted, extractedName);
                    string tempAssetsFolder = Path.Combine(extractedDirectoryName, @"Assets");
                    Directory.CreateDirectory(extractedDirectoryName);
                    string themeStorage = Path.Combine(extractedDirectoryName, @"Theme");

                    // A null proCore or a failed migration throws. That abandons the remaining
                    // templates of this bundle and reports the bundle with a null result.
                    if (proCore?.MigrateDocument(file, themeStorage, ProMigrationType.Template) != ProResult.Success)
                        throw new Exception("Failed to migrate Pro6 template");
                    // For each asset in the migrated theme, the callback copies the matching
                    // bundled media file into the theme's Assets folder, keeping only the file
                    // name.
                    ImportHelper.RelinkThemeAssets(themeStorage, extractedDirectoryName, tempAssetsFolder, assetUpdate: m =>
                    {
                        string assetPath = new RelativePath(m.Url);
                        RelativePath assetRelativePath = new(assetPath);

                        RelativePath dest = new(Path.Combine(tempAssetsFolder, assetRelativePath.Filename), false);
                        string? src = assets.FirstOrDefault(a => assetRelativePath.FullPath?.Contains(a.Replace(unzipDirectory, string.Empty)) ?? false);
                        // A null source becomes an empty path, which File.Exists rejects, so an
                        // unmatched asset is skipped without copying.
                        if (File.Exists(src ?? string.Empty))
                        {
                            // The copy overwrites any existing destination file and runs only when
                            // WaitForFileAccess reports true.
                            if (FileHelper.WaitForFileAccess((string)dest, false, access: FileAccess.ReadWrite))
                                File.Copy(src!, (string)dest, true);
                        }
                    });

                    string nuTemp = ImportHelper.GetTempFile(@".proTheme");
                    ZipHelper.ZipFolder(extracted, nuTemp);
                    // The new theme archive is registered with the bundle request as its origin,
                    // so it is handled as a separate import rather than inside this loop.
                    addRequest(request, new FileImportRequest(nuTemp));
                }
                // Reached only after every template in the bundle has been migrated, zipped and
                // queued.
                handlingComplete(request, RequestHandlerType.Unknown, new NOPResult());
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
}
