/*
 * Label data grid for GroupLabel items, accepting GroupLabel drops.
 */
using System.Windows;
using Pro.DO.Label;
using Pro.UI;

namespace ProPresenter.UI.Preferences.Label
{
    public class GroupLabelDataGrid : LabelBaseDataGrid<GroupLabel>
    {
        protected override void RegisterDropType()
        {
            // Items pass through unchanged, and both predicates always return true.
            AddDropType<GroupLabel>(i => i, (i, e) => true, (a, b) => true);
        }
    }
}
