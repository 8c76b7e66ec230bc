using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel.UserControls
{
}
