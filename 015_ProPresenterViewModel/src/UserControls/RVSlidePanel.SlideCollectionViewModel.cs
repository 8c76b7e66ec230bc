using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using ProPresenter.Common;
using ProPresenter.ViewModel.Helpers;
using ProPresenter.Model;
using ProPresenter.Model.PlaylistItems;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel.UserControls
{
}
