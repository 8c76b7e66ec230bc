/*
 * Forwards any mouse press inside the control to the data context's GotFocusCommand when the
 * context is an IMacroGroupCollectionVM.
 */
using ProPresenter.UI.ViewModels.Macros;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Utility;

namespace ProPresenter.UI.Macros;

/// <summary>
/// Interaction logic for MacroGroupCollectionView.xaml
/// </summary>
public partial class MacroGroupCollectionView : UserControl
{
    public MacroGroupCollectionView()
    {
        InitializeComponent();

        // The preview event tunnels, so it fires before child controls can handle the press.
        this.PreviewMouseDown += MacroGroupCollectionView_PreviewMouseDown;
    }

    private void MacroGroupCollectionView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        if (DataContext is IMacroGroupCollectionVM vm)
        {
            vm.GotFocusCommand?.Invoke();
        }
    }
}
