/*
 * A list box item that stops taking mouse hits while its data context is a settings header view
 * model.
 */
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Settings;
using System.Windows;

namespace ProPresenter.UI.Settings.ListItemTemplates
{
    public class SettingsListBoxItem : ListBoxItem
    {
        public SettingsListBoxItem()
        {
            DataContextChanged += SettingsListBoxItem_DataContextChanged;
        }

        private void SettingsListBoxItem_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Checked again on each context change, since the same item may receive new data; a
            // null context leaves it hit-testable.
            IsHitTestVisible = !(e.NewValue is ISettingsHeaderItemVM);
        }
    }
}
