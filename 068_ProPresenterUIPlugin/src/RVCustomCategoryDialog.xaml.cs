/*
 * A single shared modal window that creates a new category name and moves the selected
 * presentations into it. Categories in the shared preferences list that no presentation uses are
 * pruned when the dialog is filled, and again before and after each OK attempt. OK creates the
 * category only when the name is non-empty, is not the reserved "New Category", and no
 * presentation already carries it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Threading;
using System.Windows.Forms.Integration;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
  /// <summary>
  /// Interaction logic for RVCustomCategoryDialog.xaml
  /// </summary>
  public partial class RVCustomCategoryDialog : RVWindow
  {
    /// <summary>
    /// Cleared in OnClosing, because a closed WPF window cannot be shown again and the next call
    /// must build a new one.
    /// </summary>
    private static RVCustomCategoryDialog _instance = null;
    private List<RVPresentationInfo> _selectedPresentationsInfo = null;
    private RVObservableCollection<RVPresentationInfo> _allPresentationsInfo = null;

    public RVCustomCategoryDialog()
    {
      InitializeComponent();
    }

    public static RVCustomCategoryDialog GetInstance()
    {
      if (_instance == null)
      {
        _instance = new RVCustomCategoryDialog();
        ElementHost.EnableModelessKeyboardInterop(_instance);
        System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(_instance);
        // Expects the thread's principal to be an IRVSession. Its main window handle becomes the
        // owner, so the dialog stays above the main window.
        IRVSession session = Thread.CurrentPrincipal as IRVSession;
        helper.Owner = session.MainWindowHandle;
      }

      return _instance;
    }

    /// <summary>
    /// A null selection shows nothing; otherwise ShowDialog blocks until the window closes.
    /// </summary>
    public static void ShowCustomCategoryDialog(List<RVPresentationInfo> selectedPresentations, RVObservableCollection<RVPresentationInfo> presentations)
    {
      if (selectedPresentations != null)
      {
        RVCustomCategoryDialog dialog = RVCustomCategoryDialog.GetInstance();
        dialog.SetPresentation(selectedPresentations, presentations);
        dialog.ShowDialog();
      }
    }

    private void SetPresentation(List<RVPresentationInfo> selectedPresentations, RVObservableCollection<RVPresentationInfo> presentations)
    {
      _selectedPresentationsInfo = selectedPresentations;
      _allPresentationsInfo = presentations;
      ResetLibraryList();
      this.CategoryTextBox.Focus();
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      ResetLibraryList();

      // The emptiness test uses the untrimmed text, while the trimmed value is what gets compared
      // and stored.
      if (!CategoryTextBox.Text.Equals(String.Empty))
      {
        string newCategory = CategoryTextBox.Text.Trim();
        RVPreferencesLabels _labels = RVPreferencesLabels.GetInstance();
        // string.Equals is ordinal and case-sensitive, so "Hymns" and "hymns" count as different
        // categories.
        List<RVPresentationInfo> thisCategory = _allPresentationsInfo.Where(x => x.Category.Equals(newCategory)).ToList();

        bool allPresentations = true;

        if (newCategory == "New Category")
        {
          allPresentations = false;
          RVMessageBox.Show("The New Category is not allowed for new category name!",null);
          CategoryTextBox.Focus();
        }
        // Pruning has just removed each unused category, so finding no presentation in this
        // category means the name is new.
        if (thisCategory.Count == 0 && allPresentations != false)
        {
          RVLibraryCategory category = new RVLibraryCategory(newCategory);

          _labels.LibraryCategories.Add(category);

          foreach (RVPresentationInfo presInfo in _selectedPresentationsInfo)
          {
            presInfo.Category = newCategory;
          }

          this.DialogResult = true;
          this.Close();
        }
        else if (thisCategory.Count > 0)
        {
          string message = string.Format(ProPresenter.UI.Plugin.Resources.PluginResources.SAME_CATEGORY_ALERT_MESSAGE);
          RVMessageBox.Show(message, null);
          this.CategoryTextBox.Focus();
        }
      }
      else
      {
        string message = string.Format(ProPresenter.UI.Plugin.Resources.PluginResources.EMPTY_CATEGORY_NAME_ALERT);
        RVMessageBox.Show(message, null);
        this.CategoryTextBox.Focus();
      }

      // Pruning again drops categories emptied by the move. For example, if both presentations of
      // "Youth" went to "Easter", "Youth" is removed here.
      ResetLibraryList();
    }

    public void ResetLibraryList()
    {
      RVPreferencesLabels _labels = RVPreferencesLabels.GetInstance();
      RVObservableCollection<RVLibraryCategory> allCategories = _labels.LibraryCategories;
      List<RVPresentationInfo> presentations;

      for (int i = 0; i < allCategories.Count; i++)
      {
        if(_allPresentationsInfo != null)
        {
          presentations = _allPresentationsInfo.Where(x => x.Category.Equals(allCategories[i].Category)).ToList();

          if (presentations.Count == 0)
          {
            allCategories.RemoveAt(i);
            // Stepping back re-checks index i, which now holds the next category. With [A, B, C]
            // and B unused, C moves to index 1 and is still tested.
            i--;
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
      RVCustomCategoryDialog._instance = null;
    }
  }
}
