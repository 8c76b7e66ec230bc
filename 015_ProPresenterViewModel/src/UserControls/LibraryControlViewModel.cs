using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using ProPresenter.Model;
using ProPresenter.Utilities;

namespace ProPresenter.ViewModel.UserControls
{
}
