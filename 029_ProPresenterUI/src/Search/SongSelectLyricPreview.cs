/*
 * A lyric preview user control built from its XAML partial, adding one bindable CanImport flag for
 * that XAML or its host to use.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Search
{
    /// <summary>
    /// Interaction logic for SongSelectLyricPreview.xaml
    /// </summary>
    public partial class SongSelectLyricPreview : UserControl
    {
        /// <summary>
        /// Registered without metadata, so CanImport defaults to false and a binding with no
        /// explicit Mode only carries the source's value into the control.
        /// </summary>
        public static readonly DependencyProperty CanImportProperty = DependencyProperty.Register(nameof(CanImport), typeof(bool), typeof(SongSelectLyricPreview));

        public bool CanImport
        {
            get { return (bool)GetValue(CanImportProperty); }
            set { SetValue(CanImportProperty, value); }
        }

        public SongSelectLyricPreview()
        {
            InitializeComponent();
        }
    }
}
