using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Extensions;

namespace ProPresenter.ViewModel.UserControls
{
}
