/*
 * Closes the generic commanded data grid template column over VisualSortType and adds a public
 * parameterless constructor.
 */
using ProPresenter.DO.Media;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.MediaLibrary
{
    internal class VisualSortTypeTemplateColumn : Pro.UI.Controls.CommandedDataGridTemplateColumn<VisualSortType>
    {
        public VisualSortTypeTemplateColumn() : base()
        {
        }
    }
}
