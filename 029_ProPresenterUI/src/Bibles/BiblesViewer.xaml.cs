/*
 * A WPF user control that loads its XAML layout and exposes a bindable SelectedSlides collection
 * of arranged cues.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using ProPresenter.DO.Arrangements;

namespace ProPresenter.UI.Bibles;

public partial class BiblesViewer : UserControl
{
    #region Constructor
    public BiblesViewer()
    {
        InitializeComponent();
    }
    #endregion

    #region Properties
    public ObservableCollection<ArrangedCue> SelectedSlides
    {
        get { return (ObservableCollection<ArrangedCue>)GetValue(SelectedSlidesProperty); }
        set { SetValue(SelectedSlidesProperty, value); }
    }
    /// <summary>
    /// Registered without metadata, so the value starts as null and no change callback runs. The
    /// name string must match the wrapper property for XAML binding.
    /// </summary>
    public static readonly DependencyProperty SelectedSlidesProperty = DependencyProperty.Register("SelectedSlides", typeof(ObservableCollection<ArrangedCue>), typeof(BiblesViewer));
    #endregion
}
