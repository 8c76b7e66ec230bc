/*
 * Shows a modal text-entry window owned by the main window. On load it selects and focuses the
 * text so typing replaces it, and OK saves the visual settings and closes with a true
 * DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVInputBox.xaml
    /// </summary>
    public partial class RVInputBox : Common.RVWindow
    {
        #region Constructors

        public RVInputBox()
        {
            InitializeComponent();
            Common.RVWindow.SetupOwnerToMainWindow(this);
            SystemMenu = false;
            this.Loaded += new RoutedEventHandler(RVInputBox_Loaded);
            // The Closed handler later unhooks both handlers from this instance.
            this.Closed += new EventHandler(RVInputBox_Closed);
        }
        void RVInputBox_Closed(object sender, EventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(RVInputBox_Loaded);
            this.Closed -= new EventHandler(RVInputBox_Closed);
        }
        /// <summary>
        /// Selecting the whole text before focusing lets the first keystroke overwrite the preset
        /// InputText.
        /// </summary>
        void RVInputBox_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtInputText.SelectionStart = 0;
            this.txtInputText.SelectionLength = this.txtInputText.Text.Length;
            this.txtInputText.Focus();
        }

        void SaveSetting()
        {
            RVProPresenterVisualSettings setting = RVProPresenterVisualSettings.GetInstance();
            setting.SaveSettings();
        }
        #endregion Constructors

        #region Properties

        public string InputText
        {
            get { return this.txtInputText.Text; }
            set { this.txtInputText.Text = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Setting DialogResult closes a window shown with ShowDialog and makes ShowDialog return
        /// true; closing it any other way skips SaveSetting.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            SaveSetting();
            this.DialogResult = true;
        }
        #endregion Methods
    }
}
