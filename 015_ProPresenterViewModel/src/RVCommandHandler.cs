using System.Windows;
using System.Windows.Controls;
using ProPresenter.Common;
using ProPresenter.Model;
using ProPresenter.ViewModel.Helpers;
using ProPresenter.ViewModel.UserControls;
using ProPresenter.Utilities;
using ProPresenter.Utilities.Localization;

namespace ProPresenter.ViewModel
{
}
