using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using ProPresenter.Common;
using ProPresenter.ViewModel.Helpers;
using ProPresenter.ViewModel.Common;
using ProPresenter.Model;
using ProPresenter.Utilities.Image;
using ProPresenter.Model.SourceItems;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel.UserControls
{
}
