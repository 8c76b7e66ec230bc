/*
 * Bundles one queued sample download: the parsed item, the download object, the playlist location
 * it is meant for and the temp file path it is written to.
 */
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Web;

namespace ProPresenter.DO.Media.Sample
{
    public class DownloadData
    {
        public SampleData Data { get; }
        public WebFileDownload FileDownload { get; }
        public PlaylistLocation Location { get; }
        public string FileDestination { get; }
        /// <summary>
        /// Set by the sample client when this item's download reports completion.
        /// </summary>
        public bool Success { get; set; }

        public DownloadData(SampleData data, WebFileDownload fileDownload, PlaylistLocation location, string fileDestination)
        {
            this.Data = data;
            this.FileDownload = fileDownload;
            this.Location = location;
            this.FileDestination = fileDestination;
        }
    }
}
