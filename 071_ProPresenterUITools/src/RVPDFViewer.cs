/*
 * Wraps the Acrobat ActiveX control in a Windows Forms user control that shows one PDF without
 * toolbar or scrollbars, fitted to the view. Setting Path loads the document at once when the file
 * exists, applying the current PageNumber and thumbnail mode. ShowThumbs is read only when
 * loading, so it must be set before Path to take effect.
 */
#region using declarations

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

#endregion

namespace ProPresenter.UI.Tools
{
    public class RVPDFViewer : UserControl
    {
        #region private members

        private bool _showThumbs;
        private string _path = string.Empty;
        private int _pageNumber = 1;

        private System.ComponentModel.IContainer components;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;

        #endregion


        #region properties

        public string Path
        {
            get
            {
                return _path;
            }
            // A path to a missing file is stored but not loaded, leaving any previously shown
            // document in place.
            set
            {
                _path = value;

                if (File.Exists(Path))
                {
                    LoadPDF();
                }
            }
        }

        public int PageNumber
        {
            get
            {
                return _pageNumber;
            }
            // The page moves immediately only while the control is visible; otherwise the stored
            // value is applied on the next load.
            set
            {
                _pageNumber = value;

                if (this.Visible)
                {
                    this.axAcroPDF1.setCurrentPage(this.PageNumber);
                }
            }
        }

        public bool ShowThumbs
        {
            get
            {
                return _showThumbs;
            }
            set
            {
                _showThumbs = value;
            }
        }

        public RVPDFViewer()
        {
            InitializeComponent();
        }


        #endregion


        #region private methods

        /// <summary>
        /// Assigns src first, then page and display options, so the settings apply to the newly
        /// opened document.
        /// </summary>
        private void LoadPDF()
        {
            this.axAcroPDF1.src = this.Path;
            this.axAcroPDF1.setCurrentPage(this.PageNumber);
            this.axAcroPDF1.setShowScrollbars(false);
            this.axAcroPDF1.setShowToolbar(false);
            this.axAcroPDF1.setView("Fit");
            if (_showThumbs)
            {
                this.axAcroPDF1.setPageMode("thumbs");
            }
            else
            {
                this.axAcroPDF1.setPageMode("None");
            }
        }

        /// <summary>
        /// Applies the same display options as LoadPDF without changing the document or page.
        /// </summary>
        private void Initialize()
        {
            this.axAcroPDF1.setShowScrollbars(false);
            this.axAcroPDF1.setShowToolbar(false);

            if (_showThumbs)
            {
                this.axAcroPDF1.setPageMode("Thumbs");
            }
            else
            {
                this.axAcroPDF1.setPageMode("None");
            }

            this.axAcroPDF1.setView("Fit");
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the ActiveX control fills the user control and its initial state comes
        /// from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RVPDFViewer));
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            this.SuspendLayout();
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF1.Enabled = true;
            this.axAcroPDF1.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDF1.Name = "axAcroPDF1";
            this.axAcroPDF1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF1.OcxState")));
            this.axAcroPDF1.Size = new System.Drawing.Size(150, 150);
            this.axAcroPDF1.TabIndex = 0;
            // 
            // RVPDFViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.axAcroPDF1);
            this.Name = "RVPDFViewer";
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
