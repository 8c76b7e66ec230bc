/*
 * Defines a XAML-backed collection whose content comes from its markup and which carries an
 * actions-menu view model as a bindable dependency property.
 */
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;
using System.Windows;

namespace ProPresenter.UI.Macros
{
    public partial class MacroMenuSource : FrameworkCollection
    {
        public IActionsMenuVM ActionsMenuVM { get => (IActionsMenuVM)GetValue(ActionsMenuVMProperty); set => SetValue(ActionsMenuVMProperty, value); }
        /// <summary>
        /// Registered without metadata, so its default is null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty ActionsMenuVMProperty = DependencyProperty.Register("ActionsMenuVM", typeof(IActionsMenuVM), typeof(MacroMenuSource));

        public MacroMenuSource()
        {
            // Loads this partial class's XAML half.
            InitializeComponent();
        }
    }
}
