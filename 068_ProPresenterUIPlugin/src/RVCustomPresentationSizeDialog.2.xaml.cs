using System.Windows;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms.Integration;
using System.Windows.Interop;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;
using System.Collections.Generic;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Code behind for a dialog to alter a presentation's sixe information
    /// </summary>
    public partial class RVCustomPresentationSizeDialog : RVWindow
    {
        /// <summary>
        /// OnClosing clears this field. A closed WPF window cannot be shown again, so the next
        /// GetInstance builds a new dialog.
        /// </summary>
        private static RVCustomPresentationSizeDialog _instance;
        /// <summary>
        /// The current presentation we are editing information for
        /// </summary>
        private IRVPresentation _presentation;
        /// <summary>
        /// List of presentation infos we are changing size information for
        /// </summary>
        private List<RVPresentationInfo> _presentationsInfo;

        #region Properties
        /// <summary>
        /// Configurable presentation width
        /// </summary>
        public decimal Width
        {
            get
            {
                return WidthTextBox.Value;
            }

            set
            {
                WidthTextBox.Value = value;
            }
        }

        /// <summary>
        /// Configurable presentation height
        /// </summary>
        public decimal Height
        {
            get
            {
                return HeightTextBox.Value;
            }

            set
            {
                HeightTextBox.Value = value;
            }
        }
        #endregion //properties

        #region Methods
        /// <summary>
        /// Singleton constructor
        /// </summary>
        private RVCustomPresentationSizeDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get the singleton instance
        /// </summary>
        /// <returns></returns>
        public static RVCustomPresentationSizeDialog GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVCustomPresentationSizeDialog();
                // This lets keyboard input reach this WPF window when it runs alongside a Windows
                // Forms message loop.
                ElementHost.EnableModelessKeyboardInterop(_instance);
                WindowInteropHelper wih = new WindowInteropHelper(_instance);
                // Thread.CurrentPrincipal must be an IRVSession. Otherwise the cast yields null
                // and reading MainWindowHandle throws.
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                wih.Owner = session.MainWindowHandle;
            }

            return _instance;
        }

        /// <summary>
        /// Show the customer presentation dialog
        /// </summary>
        public static void ShowCustomPresentationSizeDialog(IRVPresentation presentation)
        {
            if (presentation != null)
            {
                RVCustomPresentationSizeDialog dialog = RVCustomPresentationSizeDialog.GetInstance();
                dialog.SetPresentation(presentation);
                // ShowDialog is modal and returns only after OK or Cancel closes the window.
                // Because closing clears the singleton, every call starts from a fresh dialog.
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Show the customer presentation dialog
        /// </summary>
        public static void ShowCustomPresentationSizeDialog(List<RVPresentationInfo> presentationsInfo)
        {
            if (presentationsInfo != null)
            {
                RVCustomPresentationSizeDialog dialog = RVCustomPresentationSizeDialog.GetInstance();
                dialog.SetPresentation(presentationsInfo);
                dialog.ShowDialog();
            }
        }

        #endregion //methods

        #region Support Methods

        /// <summary>
        /// Set the presentation for the dialog
        /// </summary>
        /// <param name="presentation"></param>
        private void SetPresentation(IRVPresentation presentation)
        {
            _presentation = presentation;
            // The size is converted through float, which matches the float values written back in
            // OKButton_Click.
            WidthTextBox.Value = (decimal)(float)_presentation.Width;
            HeightTextBox.Value = (decimal)(float)_presentation.Height;
            WidthTextBox.Focus();
        }

        /// <summary>
        /// Set the presentation for the dialog
        /// </summary>
        /// <param name="presentationsInfo"></param>
        private void SetPresentation(List<RVPresentationInfo> presentationsInfo)
        {
            _presentationsInfo = presentationsInfo;
            // With an empty list, the boxes keep their initial values. Otherwise they show the
            // first presentation's size, and every presentation in the list receives the same
            // values on OK.
            if (presentationsInfo.Count > 0)
            {
                //set the current width and height from the first presentation in the list
                RVPresentationInfo pi = presentationsInfo[0];
                if (pi.Presentation != null)
                {
                    WidthTextBox.Value = (decimal)(float)pi.Presentation.Width;
                    HeightTextBox.Value = (decimal)(float)pi.Presentation.Height;
                }
            }
            WidthTextBox.Focus();
        }

        #region Event Handlers

        /// <summary>
        /// Apply to all and close window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (_presentation != null)
            {
                // Converting decimal to float keeps about seven significant digits, so whole-pixel
                // sizes such as 1920 pass through unchanged.
                _presentation.Width = (float)WidthTextBox.Value;
                _presentation.Height = (float)HeightTextBox.Value;
            }

            if(_presentationsInfo != null)
            {
                foreach(RVPresentationInfo pi in _presentationsInfo)
                {
                    //width and height could be zero - but we will clear this out when excecuting the 
                    //RV_SetPresentationSize command
                    if (pi.Presentation == null)
                        continue;
                    pi.Presentation.Width = (float)WidthTextBox.Value;
                    pi.Presentation.Height = (float)HeightTextBox.Value;
                }
            }
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Cancel button event - close the window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Intercept the closing
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The singleton is cleared even when the dialog closes by a route other than OK or
            // Cancel.
            base.OnClosing(e);

            //clear the singleton
            _instance = null;
        }
        #endregion //event handlers

        #endregion //support methods
    }
}
