using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using ProPresenter.Common;
using ProPresenter.Model;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel.UserControls
{
}
