/*
 * Code-behind for the content outline view's header. It only loads the content defined in its XAML
 * and handles no events.
 */
using System.IO;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Web.WebView2.Core;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ProContent;
using static Pro.UI.Utility.ICommandExtensions;
using FileAttributes = System.IO.FileAttributes;

namespace ProPresenter.UI.ProContent;

/// <summary>
/// Interaction logic for proContentOutlineViewHeader.xaml
/// </summary>
public partial class ProContentOutlineViewHeader : UserControl
{
    public ProContentOutlineViewHeader()
    {
        // Creates and connects the elements declared in the XAML.
        InitializeComponent();
    }
}
