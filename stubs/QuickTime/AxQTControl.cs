// Stand-in for the QuickTime ActiveX control hosted in WinForms: opening a URL loads no movie.
using System.ComponentModel;
using System.Windows.Forms;

namespace QTOLibrary
{
    /// <summary>A movie open in the control.</summary>
    public interface IQTMovie
    {
        int TimeScale { get; }
    }
}

namespace AxQTOControlLib
{
    /// <summary>The QuickTime control: a URL to open and the movie it opened.</summary>
    public class AxQTControl : Control, ISupportInitialize
    {
        private string _url = string.Empty;

        public string URL
        {
            get { return _url; }
            set
            {
                _url = value ?? string.Empty;
                this.Movie = null;
            }
        }

        public QTOLibrary.IQTMovie Movie { get; private set; }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
