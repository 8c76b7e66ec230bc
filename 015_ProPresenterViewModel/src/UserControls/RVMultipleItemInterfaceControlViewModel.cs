using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.Common.Helpers;
using ProPresenter.Common.Helpers.Commands;
using ProPresenter.Model.BasicItems;
using ProPresenter.Utilities.Image;

namespace ProPresenter.ViewModel.UserControls
{
}
