namespace ProPresenter.BO.Importer
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Data;

    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.DO.Serialization;

    #endregion

    /// <summary>
    /// Import steps shared by the importers and the import dialog (written from their calls: the file that held
    /// it is missing).
    /// </summary>
    public static class RVFileImporter
    {
        /// <summary>
        /// Records each imported song that carries a RALVAVIA song number in the RALVAVIA report and saves it.
        /// </summary>
        public static void AddRALVAVIAReportingInfo(IEnumerable<IRVPresentation> PresentationObject, bool isText = false)
        {
            RVCCLIReport report = RVCCLIReport.GetInstance();
            if (report.ReportData == null)
            {
                report.ReportData = new DataTable("RALVAVIAReport");
                report.ReportData.Columns.Add("SongNumber", typeof(string));
                report.ReportData.Columns.Add("Title", typeof(string));
                report.ReportData.Columns.Add("Author", typeof(string));
                report.ReportData.Columns.Add("Publisher", typeof(string));
                report.ReportData.Columns.Add("Year", typeof(string));
                report.ReportData.Columns.Add("ImportedAsText", typeof(bool));
                report.ReportData.Columns.Add("Date", typeof(DateTime));
            }
            bool added = false;
            foreach (IRVPresentation item in PresentationObject)
            {
                RVPresentation presentation = item as RVPresentation;
                if (presentation == null || string.IsNullOrEmpty(presentation.RALVAVIANo))
                {
                    continue;
                }
                report.ReportData.Rows.Add(presentation.RALVAVIANo, presentation.Title, presentation.Author,
                                           presentation.Publisher, presentation.Year, isText, DateTime.Now);
                added = true;
            }
            if (added)
            {
                report.SaveData();
            }
        }
    }
}
