/*
 * Makes sure the AirCast plugin is installed, asking the user before any download.
 * CheckAvailabilityAsync returns at once when the configuration reports the plugin. Otherwise,
 * once the user confirms, DoCheckAvailabilityAsync repeats download and install until one succeeds
 * or the user declines a retry. The download is written under a randomly named file in a temp
 * "AirCast" folder, unzipped into a random sibling folder, and handed to the install executor,
 * which copies it into the plugin's directory. The final answer is always read back from the
 * configuration rather than taken from the steps' own results.
 */
using Pro.Common.HTTP;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.Web;
using ProPresenter.Utility;
using RestSharp;
using System.IO;
using System.IO.Abstractions;
using System.Threading.Tasks;
using Pro.Common.Utility.Zip;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs
{
    /// <inheritdoc />
    public class AirCastPluginDownload : IAirCastPluginDownload
    {

        private readonly IAirCastConfiguration _configuration;
        private readonly IWebSourceProvider _webSourceProvider;
        private readonly IFileSystem _fileSystem;
        private readonly IInstallFileExecutor _installFileExecutor;
        private readonly IRestClientFactory _restClientFactory;
        private readonly IAirCastPrompt _downloadPrompt;
        private readonly IZipService _zipService;

        /// <inheritdoc />
        public AirCastPluginDownload(
            IAirCastConfiguration configuration,
            IWebSourceProvider webSourceProvider,
            IFileSystem fileSystem,
            IInstallFileExecutor installFileExecutor,
            IRestClientFactory restClientFactory,
            IAirCastPrompt downloadPrompt,
            IZipService zipService)
        {
            _configuration = configuration;
            _webSourceProvider = webSourceProvider;
            _fileSystem = fileSystem;
            _installFileExecutor = installFileExecutor;
            _restClientFactory = restClientFactory;
            _downloadPrompt = downloadPrompt;
            _zipService = zipService;
        }

        /// <inheritdoc />
        /// <remarks>If the plugin does not exist, prompt the user if they would like to download it.
        /// If they do, then try to download the plugin until successful or until they do not want to download the plugin.</remarks>
        public async Task<bool> CheckAvailabilityAsync()
        {
            if (!_configuration.PluginExists)
            {
                // The && short-circuits, so if the user declines, no download is attempted and
                // false is returned.
                return _downloadPrompt.ShowConfirmDownload() && await DoCheckAvailabilityAsync(); 
            }
            return _configuration.PluginExists;
        }

        private async Task<bool> DoCheckAvailabilityAsync()
        {
            // Each failed attempt shows the failure dialog, and a true answer recurses into
            // another attempt. A success, or a declined retry, falls through to PluginExists.
            if (!await DownloadAndInstallAsync() && _downloadPrompt.ShowDownloadFailed())
            {
                return await DoCheckAvailabilityAsync();
            }
            return _configuration.PluginExists;
        }

        private async Task<bool> DownloadAndInstallAsync()
        {
            var tempDirectory = _fileSystem.Path.Combine(_fileSystem.Path.GetTempPath(), "AirCast");
            _fileSystem.Directory.CreateDirectory(tempDirectory);
            // A random name gives each attempt a new file, so an earlier partial download is never
            // appended to.
            var downloadDest = _fileSystem.Path.Combine(tempDirectory, _fileSystem.Path.GetRandomFileName());
            // Install runs only after the whole response has been copied to disk.
            if (await DoDownloadAsync(downloadDest))
            {
                await DoInstallAsync(downloadDest);
                return true;
            }
            return false;
        }

        private async Task<bool> DoDownloadAsync(string downloadDest)
        {
            var restRequestLink = _webSourceProvider.GenerateLink(ResourceType.AirCastDownload);
            var restRequest = new RestRequest(restRequestLink);
            var restClient = _restClientFactory.Get(null, null);
            try
            {
                // The file is opened inside the try, so an open, request or copy error becomes
                // false and the user is offered a retry.
                using var file = _fileSystem.File.OpenWrite(downloadDest);
                using var responseStream = await restClient.DownloadStreamAsync(restRequest);
                // A null stream counts as a failure and leaves an empty file behind.
                if(responseStream != null)
                {
                    await responseStream.CopyToAsync(file);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Nothing here is caught, so an unzip or install exception propagates out through
        /// CheckAvailabilityAsync.
        /// </summary>
        private async Task DoInstallAsync(string source)
        {
            var plugin = _fileSystem.FileInfo.New(_configuration.PluginPath);
            var extractionDestination = _fileSystem.Path.Combine(
                _fileSystem.FileInfo.New(source)?.Directory?.FullName ?? string.Empty,
                _fileSystem.Path.GetRandomFileName());
            _fileSystem.Directory.CreateDirectory(extractionDestination);
            _zipService.UnzipFile(source, extractionDestination);
            // The destination is the folder that holds PluginPath, so the extracted contents land
            // beside the plugin file.
            var (fileSource, fileDestination) = (extractionDestination, plugin.Directory?.FullName ?? string.Empty);
            await _installFileExecutor.DoInstallAsync(fileSource, fileDestination);
            // This runs only after the executor's task has completed.
            _configuration.NotifyPluginInstalled();
        }

        

    }
}
