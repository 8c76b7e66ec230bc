/*
 * Collects a category name from the user. On OK it adds the name to the library categories in
 * preferences and assigns it to each selected presentation, refusing an empty name, the reserved
 * name "New Category", or a name any presentation already carries. One window is shared through a
 * static field, created on first request and cleared when it closes. Opening the dialog, and each
 * OK press before and after its checks, removes preference categories that no presentation in the
 * full list carries.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Interop;

namespace ProPresenter.UI.Plugin
{
    public partial class RVCustomCategoryDialog : RVWindow
    {
        private static RVCustomCategoryDialog _instance;
        private List<RVPresentationInfo> _selectedPresentationsInfo;
        private RVObservableCollection<RVPresentationInfo> _allPresentationsInfo;

        public RVCustomCategoryDialog()
        {
            InitializeComponent();
        }

        public static RVCustomCategoryDialog GetInstance()
        {
            if (_instance == null)
            {
                // The first call builds the window and enables its keyboard input when hosted from
                // Windows Forms. It then parents the window to the main window handle of the
                // session held as the thread's current principal, which must be an IRVSession.
                _instance = new RVCustomCategoryDialog();
                ElementHost.EnableModelessKeyboardInterop(_instance);
                var helper = new WindowInteropHelper(_instance);
                var currentSession = System.Threading.Thread.CurrentPrincipal as IRVSession;
                helper.Owner = currentSession.MainWindowHandle;
            }

            return _instance;
        }

        public static void ShowCustomCategoryDialog(List<RVPresentationInfo> selectedPresentations, RVObservableCollection<RVPresentationInfo> presentations)
        {
            // A null selection shows nothing; otherwise ShowDialog blocks the caller until the
            // window closes.
            if (selectedPresentations != null)
            {
                var customCategoryDialog = GetInstance();
                customCategoryDialog.SetPresentation(selectedPresentations,presentations);
                customCategoryDialog.ShowDialog();
            }
        }

        private void SetPresentation(List<RVPresentationInfo> selectedPresentations, RVObservableCollection<RVPresentationInfo> presentations)
        {
            _selectedPresentationsInfo = selectedPresentations;
            // The caller's list and collection are stored by reference, so the category set on OK
            // lands on the caller's own items.
            _allPresentationsInfo = presentations;
            ResetLibraryList();
            CategoryTextBox.Focus();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            ResetLibraryList();
            RVPreferencesLabels prefs = RVPreferencesLabels.GetInstance();

            if (!CategoryTextBox.Text.Equals(string.Empty))
            {
                var newCategory = CategoryTextBox.Text.Trim();
                // Matching uses the trimmed name and is exact and case-sensitive, so "Hymns" and
                // "hymns" count as different categories.
                var presenationInfoWithCategory = _allPresentationsInfo.Where(x => x.Category.Equals(newCategory)).ToList();
                bool shouldCategoryCreate = true;
                if (newCategory == "New Category")
                {
                    shouldCategoryCreate=false;
                    RVMessageBox.Show("The New Category is not allowed for new category name!");
                    CategoryTextBox.Focus();
                }
                // The category is created only when no presentation uses the name and it is not
                // the reserved one; the dialog then closes with a true result.
                if (presenationInfoWithCategory.Count == 0 && shouldCategoryCreate != false)
                {
                    RVLibraryCategory newCategoryObj = new RVLibraryCategory(newCategory);
                    prefs.LibraryCategories.Add(newCategoryObj);
                    foreach (RVPresentationInfo selectedPresentation in _selectedPresentationsInfo)
                    {
                        selectedPresentation.Category = newCategory;
                    }
                    DialogResult = true;
                    Close();
                }
                else if (presenationInfoWithCategory.Count > 0)
                {
                    string msg = string.Format(PluginResources.SAME_CATEGORY_ALERT_MESSAGE);
                    RVMessageBox.Show(msg);
                    CategoryTextBox.Focus();
                }
            }
            else
            {
                string msg = string.Format(PluginResources.EMPTY_CATEGORY_NAME_ALERT);
                RVMessageBox.Show(msg);
                CategoryTextBox.Focus();
            }
            // A newly created category survives this pass because the selected presentations now
            // carry it.
            ResetLibraryList();
        }

        public void ResetLibraryList()
        {
            RVPreferencesLabels libraryPrefs = RVPreferencesLabels.GetInstance();
            var allCategories = libraryPrefs.LibraryCategories;
            {
                for (int i = 0; i < allCategories.Count; i++)
                {
                    // Nothing is removed before a presentation list has been supplied.
                    if (_allPresentationsInfo != null)
                    {
                        var matchingPresentations = _allPresentationsInfo.Where(x => x.Category.Equals(allCategories[i].Category)).ToList();
                        if (matchingPresentations.Count == 0)
                        {
                            // Removing at i shifts later entries down, so i steps back to test the
                            // entry that moved into that slot. For example, with A, B, C where B
                            // is unused, B is removed, i returns to 1, and C is checked next.
                            allCategories.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Clearing the shared field makes the next GetInstance call build a new window,
            // because a closed WPF window cannot be shown again.
            _instance = null;
        }
    }
}
