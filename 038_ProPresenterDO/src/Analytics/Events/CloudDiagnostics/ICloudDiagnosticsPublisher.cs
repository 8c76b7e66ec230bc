/*
 * Publishes cloud-sync diagnostics per document; every method takes the document Guid first and a
 * log message last, and pushed diffs add a version vector string.
 */
using System;

namespace ProPresenter.DO.Analytics.Events.CloudDiagnostics
{
    public interface ICloudDiagnosticsPublisher
    {
        void DocumentUploaded(Guid documentId, string documentName, string logMessage);
        void DocumentDownloaded(Guid documentId, string documentName, string logMessage);
        void DiffPushed(Guid documentId, string documentName, string fromVersionVector, string logMessage);
        void DiffReceived(Guid documentId, string documentName, string logMessage);
        /// <summary>
        /// Updates carry both the previous and the updated document name.
        /// </summary>
        void DocumentUpdated(Guid documentId, string previousName, string updatedName, string logMessage);
        void DocumentDeleted(Guid documentId, string documentName, string logMessage);
        void Error(Guid documentId, string documentName, string logMessage);
    }
}
