/*
 * Code-behind for the content outline view. It builds the XAML content and turns an Enter press in
 * a search text box into the search command of that box's data context.
 */
using System.IO;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Web.WebView2.Core;
using ProPresenter.UI.ViewModels.ProContent.Group;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ProContent;
using static Pro.UI.Utility.ICommandExtensions;
using FileAttributes = System.IO.FileAttributes;
using System.Windows.Markup;
using Pro.Common.Collections;

namespace ProPresenter.UI.ProContent;

/// <summary>
/// Interaction logic for ProContentOutlineView.xaml
/// </summary>
public partial class ProContentOutlineView : UserControl
{
    public ProContentOutlineView()
    {
        InitializeComponent();
    }

    private void SearchTextbox_KeyDown(object sender, KeyEventArgs e)
    {
		// Key.Enter and Key.Return are the same WPF enum value, so both names match one key.
		if (e.Key.IsAnyOf(Key.Enter, Key.Return))
        {
            // Only a sender whose DataContext is a search group view model triggers a search, and
            // the call is skipped when its command is null.
            if((sender as FrameworkElement)?.DataContext is IProContentSearchGroupVM vm)
            {
                vm.PerformSearchCommand?.Invoke();
            }
        }
    }
}
