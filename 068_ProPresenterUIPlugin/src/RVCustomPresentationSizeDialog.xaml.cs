/*
 * Lets the user set a width and height for one presentation, or for a list of presentation infos,
 * in a modal window. GetInstance builds a shared window, sets up keyboard interop for hosting
 * beside Windows Forms and makes the session's main window its owner. OnClosing clears that
 * instance, so each later call builds a new window. The show methods fill both boxes and open the
 * dialog. OK writes the values to every target, and Cancel writes none.
 */
using System.Windows;
using System.Windows.Forms.Integration;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;
using System.Windows.Interop;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Collections.Generic;

namespace ProPresenter.UI.Plugin
{
    public partial class RVCustomPresentationSizeDialog : RVWindow
    {
        private static RVCustomPresentationSizeDialog _instance = null;
        private IRVPresentation _presentation = null;
        private List<RVPresentationInfo> _presentationsInfo = null;

        /// <summary>
        /// Reads and writes the width box's value, not the window's size.
        /// </summary>
        public decimal Width
        {
            get { return this.WidthTextBox.Value; }
            set { this.WidthTextBox.Value = value; }
        }

        public decimal Height
        {
            get { return this.HeightTextBox.Value; }
            set { this.HeightTextBox.Value = value; }
        }

        private RVCustomPresentationSizeDialog()
        {
            InitializeComponent();
        }

        public static RVCustomPresentationSizeDialog GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVCustomPresentationSizeDialog();
                ElementHost.EnableModelessKeyboardInterop(_instance);
                WindowInteropHelper helper = new WindowInteropHelper(_instance);
                // The owner handle comes from the current thread principal, cast to IRVSession.
                helper.Owner = (System.Threading.Thread.CurrentPrincipal as IRVSession).MainWindowHandle;
            }
            return _instance;
        }

        public static void ShowCustomPresentationSizeDialog(IRVPresentation presentation)
        {
            // A null presentation shows nothing.
            if (presentation != null)
            {
                RVCustomPresentationSizeDialog dialog = GetInstance();
                dialog.SetPresentation(presentation);
                dialog.ShowDialog();
            }
        }

        public static void ShowCustomPresentationSizeDialog(List<RVPresentationInfo> presentationsInfo)
        {
            if (presentationsInfo != null)
            {
                RVCustomPresentationSizeDialog dialog = GetInstance();
                dialog.SetPresentation(presentationsInfo);
                dialog.ShowDialog();
            }
        }

        private void SetPresentation(IRVPresentation presentation)
        {
            _presentation = presentation;
            WidthTextBox.Value = (decimal)_presentation.Width;
            HeightTextBox.Value = (decimal)_presentation.Height;
            WidthTextBox.Focus();
        }

        private void SetPresentation(List<RVPresentationInfo> presentationsInfo)
        {
            _presentationsInfo = presentationsInfo;
            // An empty list leaves both boxes as they are. Otherwise only the first entry fills
            // them, and OK later applies those values to every entry.
            if (presentationsInfo.Count > 0)
            {
                RVPresentationInfo presentationInfo = presentationsInfo[0];
                if (presentationInfo.Presentation != null)
                {
                    WidthTextBox.Value = (decimal)presentationInfo.Presentation.Width;
                    HeightTextBox.Value = (decimal)presentationInfo.Presentation.Height;
                }
            }
            WidthTextBox.Focus();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (_presentation != null)
            {
                // The decimal box values are cast to float for the presentation.
                _presentation.Width = (float)WidthTextBox.Value;
                _presentation.Height = (float)HeightTextBox.Value;
            }

            if (_presentationsInfo != null)
            {
                foreach (RVPresentationInfo info in _presentationsInfo)
                {
                    if (info.Presentation != null)
                    {
                        info.Presentation.Width = (float)WidthTextBox.Value;
                        info.Presentation.Height = (float)HeightTextBox.Value;
                    }
                }
            }

            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Clearing the instance means the next GetInstance builds a new window rather than reusing
        /// this one.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            _instance = null;
        }
    }
}
