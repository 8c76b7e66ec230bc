using System;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Base class used for filtering files based on the library it belongs to.
    /// The library is defined in the playlist item.
    /// </summary>
    public class RVLibraryFolderFilter
    {
        /// <summary>
        /// The reference library folder.
        /// </summary>
        private RVLibraryFolder _rvLibraryFolder;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objRVLibraryFolder">Reference library folder.</param>
        public RVLibraryFolderFilter( RVLibraryFolder objRVLibraryFolder )
        {
            _rvLibraryFolder = objRVLibraryFolder;
        }

        /// <summary>
        /// Determines if the received library folder equals the reference.
        /// </summary>
        /// <param name="objRVLibraryFolder">The library folder to be filter</param>
        /// <returns>True, if the received library folder is the same as the reference.</returns>
        public bool FilterByFolder( RVLibraryFolder objRVLibraryFolder )
        {
            // The reference folder is the receiver here, so a null argument is handled by
            // RVLibraryFolder.Equals rather than here.
            return _rvLibraryFolder.Equals( objRVLibraryFolder );
        }
    }
}
