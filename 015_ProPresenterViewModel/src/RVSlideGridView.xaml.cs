using System.Windows;
using System.Windows.Controls;
using ProPresenter.ViewModel.UserControls;


namespace ProPresenter.ViewModel
{
}
