/*
 * Runs the dialog for converting older library data: the constructor binds the folder grid to the
 * shared convert view model, and Import checks every mapped target path before closing the window
 * and handing the mappings to the import manager, while Cancel just closes.
 */
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Plugin.ViewModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
    public partial class ConvertToPro4Dialog : RVWindow
    {
        private RVConvertDialogViewModel _viewModel;

        public ConvertToPro4Dialog()
        {
            InitializeComponent();
            SetupOwnerToMainWindow(this);
            // The grid shows the same singleton instance that Import later reads, so rows edited
            // in the grid are the mappings passed to the import.
            _viewModel = RVConvertDialogViewModel.Instance;
            LibraryFoldersDataGrid.DataContext = _viewModel;
        }

        private void RVCancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void RVImportButton_Click(object sender, RoutedEventArgs e)
        {    
            if (!ValidatePath())
            {
                LocalizationSettings.CurrentSetting.MessageBoxService.Show("ENTER_VALID_PATH");
                return;
            }
    
            // The window is closed before the import call, so the import runs after the dialog is
            // dismissed.
            Close();
            var importManager = new RVConvertPro4FilesManager();
            importManager.ImportPro4UserData(_viewModel.LocationMappers, includeUserData.IsChecked.Value);
        }


        private bool ValidatePath()
        {
            // Path.GetInvalidPathChars leaves out wildcard and separator characters such as * and
            // ?, so these are added by hand.
            var invalidPathChars = new string(Path.GetInvalidPathChars()) + @"*;?<>|";
            // Escaping turns the characters into literal members of one regex character class, so
            // any single bad character matches.
            var validatePathPattern = @"[" + Regex.Escape(invalidPathChars) + @"]";
            
            var containsABadCharacter = new Regex(validatePathPattern);
            // One bad location fails the whole set; an empty mapper list passes.
            if (_viewModel.LocationMappers.FirstOrDefault(path=> containsABadCharacter.IsMatch(path.Pro5LibraryLocation)) != null)
            {
                return false;
            }
            
            return true;
        }
    }
}
