/*
 * Dialog that asks for a new library category name, appends it to the preference labels'
 * LibraryCategories and selects it in the document inspector's filter combo. The name is trimmed
 * and rejected when it is empty, equals an existing category, or equals the reserved text "New
 * Category"; each rejection shows a message and refocuses the box. Cancel, and closing with an
 * empty box, set the inspector's selected category back to the first entry of LibraryCategories,
 * so that list must hold at least one item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;
using System.ComponentModel;
using System.Windows.Interop;
using System.Threading;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVNewCategoryDialog.xaml
    /// </summary>
    public partial class RVNewCategoryDialog : RVWindow
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RVNewCategoryDialog()
        {
            this.InitializeComponent();
            this.Initialize();
        }

        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            // Set new category window to the top of main windows.
            WindowInteropHelper windowInteropHelper = new WindowInteropHelper(this);
            // The current thread's principal must be an IRVSession; its main window handle becomes
            // the owner so the dialog stays above the main window.
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            windowInteropHelper.Owner = session.MainWindowHandle;

            // Focus category name textbox
            CategoryTextBox.Focus();
        }

        /// <summary>
        /// CancelButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Reset content textbox before close popup
            this.CategoryTextBox.Text = string.Empty;

            // Close then runs the closing handler, which sees the box is now empty and sets the
            // same first category again.
            RVPreferencesLabels preferencesLabels = RVPreferencesLabels.GetInstance();
            RVDocumentInspector.GetInstance().SelectedCategory = preferencesLabels.LibraryCategories[0].Category;
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// OKButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Trimming first means a name made only of spaces counts as empty; for example "   "
            // goes to the alert below.
            if (!this.CategoryTextBox.Text.Trim().Equals(string.Empty))
            {
                string newCategoryName = this.CategoryTextBox.Text.Trim();
                RVPreferencesLabels preferencesLabels = RVPreferencesLabels.GetInstance();
                List<RVLibraryCategory> libraryCategories = preferencesLabels.LibraryCategories.ToList<RVLibraryCategory>();

                bool isSameCategory = false;

                bool isAllowedCategory = true;

                foreach (RVLibraryCategory category in libraryCategories)
                {
                    // The match is exact and case-sensitive, so "hymns" is accepted next to
                    // "Hymns"; the loop does not stop at the first match.
                    if (category.Category == newCategoryName)
                    {
                        isSameCategory = true;

                        string alertMessage = string.Format(PluginResources.SAME_CATEGORY_ALERT_MESSAGE);

                        RVMessageBox.Show(alertMessage);

                        // Focus category name textbox
                        this.CategoryTextBox.Focus();
                    }
                }

                // This check runs independently of the duplicate test, so a name that is both a
                // duplicate and reserved shows two messages.
                if (newCategoryName == "New Category")
                {
                    isAllowedCategory = false;

                    RVMessageBox.Show("The New Category is not allowed for new category name!");

                    // Focus category name textbox
                    this.CategoryTextBox.Focus();
                }

                if (!isSameCategory)
                {
                    if (isAllowedCategory)
                    {
                        RVLibraryCategory rVLibraryCategory = new RVLibraryCategory(newCategoryName);
                        preferencesLabels.LibraryCategories.Add(rVLibraryCategory);

                        RVDocumentInspector.GetInstance().FilterCombo.SelectedItem = rVLibraryCategory;

                        // A true DialogResult with a non-empty box means the closing handler
                        // leaves the new selection alone.
                        this.DialogResult = true;
                        this.Close();
                    }
                }
            }
            else
            {
                string alertMessage = string.Format(PluginResources.EMPTY_CATEGORY_NAME_ALERT);
                RVMessageBox.Show(alertMessage);

                // Focus category name textbox
                this.CategoryTextBox.Focus();
            }
        }

        /// <summary>
        /// RVWindow_Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVWindow_Closing(object sender, CancelEventArgs e)
        {
            // An empty box means Cancel cleared it or the window was closed, for example with Esc,
            // before anything was typed; a name typed but not confirmed keeps the current
            // selection.
            if (this.CategoryTextBox.Text == string.Empty)
            {
                // This is for ESC button case
                RVPreferencesLabels preferencesLabels = RVPreferencesLabels.GetInstance();
                RVDocumentInspector.GetInstance().SelectedCategory = preferencesLabels.LibraryCategories[0].Category;
            }
        }
    }
}
