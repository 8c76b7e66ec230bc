/*
 * A user control that takes a sequence of column widths when built and, once loaded, applies them
 * in order to the columns of its MainGrid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.MediaLibrary
{
    /// <summary>
    /// Interaction logic for MediaCueListDragVisual.xaml
    /// </summary>
    public partial class MediaCueListDragVisual : UserControl
    {
        private double[] _columnWidths;

        public MediaCueListDragVisual(IEnumerable<double> columnWidths)
        {
            InitializeComponent();

            // ToArray copies the sequence once, so later changes to the caller's source do not
            // affect the stored widths.
            _columnWidths = columnWidths.ToArray();
            this.Loaded += MediaCueListDragVisual_Loaded;
        }

        private void MediaCueListDragVisual_Loaded(object sender, RoutedEventArgs e)
        {
            // Widths are applied only when the counts match exactly; otherwise every column keeps
            // its XAML width.
            if (this.MainGrid.ColumnDefinitions.Count == _columnWidths.Length)
            {
                for (int i = 0; i < _columnWidths.Length; i++)
                {
                    // GridLength(double) gives a fixed pixel width, so 120 makes a 120-unit column
                    // and replaces any star or auto sizing.
                    this.MainGrid.ColumnDefinitions[i].Width = new GridLength(_columnWidths[i]);
                }
            }
        }
    }
}
