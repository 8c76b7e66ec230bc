using System.Windows;
using System.Windows.Controls;
using ProPresenter.ViewModel.EventArgs;
using ProPresenter.ViewModel.Helpers;
using ProPresenter.ViewModel.UserControls;


namespace ProPresenter.ViewModel
{
}
