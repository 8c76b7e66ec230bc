/*
 * Holds the chosen library in a bindable dependency property, which defaults to the first library
 * in DataVault.LibraryCollection.
 */
using ProPresenter.DO;
using ProPresenter.DO.Librarian;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.LibraryView;

public partial class LibrarySelectionDialog: UserControl
{
    /// <summary>
    /// The default is read once, when the static field initializes, and First() throws if the
    /// collection is empty then.
    /// </summary>
    public static readonly DependencyProperty SelectedLibraryProperty = DependencyProperty.Register(nameof(SelectedLibrary), typeof(ILibrary), typeof(LibrarySelectionDialog), new FrameworkPropertyMetadata(DataVault.LibraryCollection.First()));

    public ILibrary SelectedLibrary
    {
        get => (ILibrary)GetValue(SelectedLibraryProperty);
        set => SetValue(SelectedLibraryProperty, value);
    }

    public LibrarySelectionDialog()
    {
        InitializeComponent();
    }
}
