// Stand-in for the PDF reader's ActiveX control hosted in WinForms: it keeps the document and the
// view settings it is given; no document is drawn.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        public string src { get; set; }

        public int CurrentPage { get; private set; }

        public bool ShowScrollbars { get; private set; }

        public bool ShowToolbar { get; private set; }

        public string View { get; private set; }

        public string PageMode { get; private set; }

        public AxHost.State OcxState { get; set; }

        public void setCurrentPage(int page)
        {
            CurrentPage = page;
        }

        public void setShowScrollbars(bool on)
        {
            ShowScrollbars = on;
        }

        public void setShowToolbar(bool on)
        {
            ShowToolbar = on;
        }

        public void setView(string view)
        {
            View = view;
        }

        public void setPageMode(string pageMode)
        {
            PageMode = pageMode;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
