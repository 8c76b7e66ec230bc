/*
 * Windows Forms form that hosts an AxQTControl ActiveX control and uses it to read a movie file's
 * time scale. GetTimeScale loads the file into the control under a lock, reads the movie's
 * TimeScale, and then clears the URL, so the same control can be reused on every later call.
 */
using System.Windows.Forms;
using QTOLibrary;
using AxQTOControlLib;


namespace ProPresenter.BO.Common
{
    internal class QTControlHost : Form
    {
        private System.ComponentModel.IContainer components = null;
        private AxQTControl axQTControl;
        private object syncRoot = new object();

        public QTControlHost()
        {
            InitializeComponent();
        }

        public int GetTimeScale(string moviePath)
        {
            int ret = 0;

            // One control can hold only one URL at a time, so the lock stops concurrent callers
            // from replacing each other's movie between the load and the read.
            lock (syncRoot)
            {
                try
                {
                    axQTControl.URL = moviePath;

                    // If the control exposes no Movie for the path, ret stays 0 and the caller
                    // sees 0.
                    if (axQTControl.Movie != null)
                    {
                        ret = axQTControl.Movie.TimeScale;
                    }
                }
                finally
                {
                    // Recover the control to release the file handle
                    axQTControl.URL = "";
                }
            }
            return ret;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QTControlHost));
            this.axQTControl = new AxQTControl();
            ((System.ComponentModel.ISupportInitialize)(this.axQTControl)).BeginInit();
            this.SuspendLayout();
            // 
            // axQTControl
            // 
            this.axQTControl.Dock = DockStyle.Fill;
            this.axQTControl.Enabled = true;
            this.axQTControl.Location = new System.Drawing.Point(0, 0);
            this.axQTControl.Name = "axQTControl";
            this.axQTControl.OcxState = ((AxHost.State)(resources.GetObject("axQTControl.OcxState")));
            this.axQTControl.Size = new System.Drawing.Size(284, 262);
            this.axQTControl.TabIndex = 0;
            // 
            // QTControlHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.axQTControl);
            this.Name = "QTControlHost";
            this.Text = "QTControlHost";
            ((System.ComponentModel.ISupportInitialize)(this.axQTControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
