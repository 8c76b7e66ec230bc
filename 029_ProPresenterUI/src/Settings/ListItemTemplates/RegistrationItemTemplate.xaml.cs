using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.ListItemTemplates { public partial class RegistrationItemTemplate : UserControl { public RegistrationItemTemplate() { InitializeComponent(); } } }
