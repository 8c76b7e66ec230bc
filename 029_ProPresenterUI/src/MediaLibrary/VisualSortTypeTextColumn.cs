/*
 * Closes the generic commanded data grid text column over VisualSortType and gives it a
 * parameterless constructor.
 */
using ProPresenter.DO.Media;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.MediaLibrary
{
    internal class VisualSortTypeTextColumn : Pro.UI.Controls.CommandedDataGridTextColumn<VisualSortType>
    {
        public VisualSortTypeTextColumn() : base()
        {
        }
    }
}
