using System.Windows;
using System.Windows.Controls;
using ProPresenter.Common;
using ProPresenter.Model;
using ProPresenter.ViewModel.UserControls;
using ProPresenter.Utilities;

namespace ProPresenter.ViewModel
{
}
