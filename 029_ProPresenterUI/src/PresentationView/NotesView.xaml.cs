/*
 * Code-behind for a user control that only loads its markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView;

public partial class NotesView : UserControl
{
    public NotesView()
    {
        InitializeComponent();
    }
}
