using System;
using System.Data;
using System.IO;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Importer
{
    /// <summary>
    /// The report of the imported songs that carry a song-licence number (the table the importers
    /// fill), as the report window shows, clears and exports it.
    /// </summary>
    public class RVPresentationReportingInfo
    {
        private static readonly RVPresentationReportingInfo _instance = new RVPresentationReportingInfo();

        private RVPresentationReportingInfo()
        {
        }

        public static RVPresentationReportingInfo GetInstance()
        {
            return _instance;
        }

        /// <summary>The report's table; made with its columns when nothing was reported yet.</summary>
        public DataTable PresentationReport
        {
            get
            {
                if (RVCCLIReport.GetInstance().ReportData == null)
                {
                    RVFileImporter.AddRALVAVIAReportingInfo(new IRVPresentation[0]);
                }
                return RVCCLIReport.GetInstance().ReportData;
            }
        }

        /// <summary>Empties the report and saves it.</summary>
        public void Reset()
        {
            PresentationReport.Rows.Clear();
            RVCCLIReport.GetInstance().SaveData();
        }

        /// <summary>Writes the report as text: a header line of the column names, then one line per row, tab-separated.</summary>
        public void ExportToTabbedFile(string fileName)
        {
            DataTable table = PresentationReport;
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                writer.WriteLine(string.Join("\t", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)));
                foreach (DataRow row in table.Rows)
                {
                    writer.WriteLine(string.Join("\t", row.ItemArray.Select(value => Convert.ToString(value))));
                }
            }
        }
    }
}
