using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.Utilities;
using ProPresenter.Common;
using ProPresenter.ViewModel.UserControls;
using ProPresenter.Model;
using ProPresenter.BO.Common;


namespace ProPresenter.ViewModel.UserControls
{
}
