using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Pro.Common.Collections;

namespace ProPresenter.DO.Settings.GeneralSettings
{
    /// <summary>
    /// Exposes managed RALVAVIA report collection.
    /// </summary>
    public interface ICCLIReportCollection : INotifyEnumerableChanged<RALVAVIAReport>
    {
        /// <summary>
        /// Raised when report data changes, so the collection can be saved.
        /// </summary>
        event Action DataModified;

        /// <summary>
        /// Appends a new RALVAVIA to the collection.  Do not attempt to add null reports.
        /// </summary>
        RALVAVIAReport Add(RALVAVIAReport report);

        /// <summary>
        /// Clears the RALVAVIA report collection.
        /// </summary>
        void Clear();
    }

    /// <summary>
    /// Handles reporting RALVAVIA usage.
    /// </summary>
    public interface IReportRepository : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the current collection of RALVAVIA reports.
        /// </summary>
        INotifyEnumerableChanged<RALVAVIAReport> Reports { get; }

        /// <summary>
        /// Appends a new RALVAVIA report to the session.  This may not be added to the
        /// managed collection unless the RALVAVIA feature is enabled.
        /// </summary>
        void Add(RALVAVIAReport report);

        /// <summary>
        /// Clears the current RALVAVIA report collection.
        /// </summary>
        Task ClearAsync();

        /// <summary>
        /// Exports the current RALVAVIA report collection to the specified file.
        /// </summary>
        Task ExportAsync(string file, bool excludeAutoReported);
    }
}
