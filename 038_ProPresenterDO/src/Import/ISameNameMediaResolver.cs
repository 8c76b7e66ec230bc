using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Finds same-name conflicts among the source files before anything is imported.
    /// </summary>
    public interface ISameNameMediaResolver
    {
        /// <summary>
        /// Probes the library for the given source paths; the prompting happens in
        /// <see cref="ISameNameMediaQuestions.Ask"/>.
        /// </summary>
        Task<ISameNameMediaQuestions> FindAsync(IReadOnlyList<string> sourcePaths, bool forceManageMedia);
    }
}
