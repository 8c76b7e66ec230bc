/*
 * Supplies the unlinked media files for the media settings page. It delegates to MediaHelper with
 * the resource service, audience looks, file system and masks, then removes the configured logo
 * file from the result.
 */
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Masks;
using ProPresenter.DO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;


namespace ProPresenter.ViewModels.Settings.Pages.Media
{
    public class MediaFilesProvider : IMediaFilesProvider
    {
        private readonly IProPresenterResourceService _resourceService;
        private readonly IFileSystem _fileSystem;
        private readonly IGeneral _general;
        private readonly IOutputConfiguration _outputConfiguration;
        private readonly IMaskCollection _masks;

        public MediaFilesProvider(IProPresenterResourceService resourceService, IFileSystem fileSystem, IGeneral general, IOutputConfiguration outputConfiguration, IMaskCollection masks)
        {
            _resourceService = resourceService;
            _fileSystem = fileSystem;
            _general = general;
            _outputConfiguration = outputConfiguration;
            _masks = masks;
        }

        public async Task<IEnumerable<string>> GetUnlinkedMediaFilesAsync()
        {
            var files = await MediaHelper.GetUnlinkedMediaFilesAsync(_resourceService, _outputConfiguration.AudienceLooks, _fileSystem, _masks);
            // The logo file is taken out so it is not reported as unlinked; when no logo filename
            // is set, or the list does not contain it, the helper's result is returned unchanged.
            return _general.LogoFilename != null && files.Contains(_general.LogoFilename) ? files.Except(new[] { _general.LogoFilename }) : files;
        }
    }
}
