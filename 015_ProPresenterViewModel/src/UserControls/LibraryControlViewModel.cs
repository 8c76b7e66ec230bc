using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Extensions;
using ProPresenter.Common;
using ProPresenter.Common.Extensions;
using ProPresenter.Model;
using ProPresenter.Utilities;
using ProPresenter.ViewModel.Helpers;

namespace ProPresenter.ViewModel.UserControls
{
}
