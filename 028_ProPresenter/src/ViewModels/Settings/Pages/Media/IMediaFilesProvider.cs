/*
 * Declares one asynchronous method that yields a sequence of unlinked media file names.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Settings.Pages.Media;

public interface IMediaFilesProvider
{
    Task<IEnumerable<string>> GetUnlinkedMediaFilesAsync();
}
