/*
 * Code-behind for a FrameworkCollection subclass built from markup. It adds one bindable
 * dependency property, ActionsMenuVM, holding a nullable IActionsMenuVM, and the constructor only
 * loads that markup.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;
using System.Windows;

namespace ProPresenter.UI.Macros
{
    /// <summary>
    /// Interaction logic for MacroItemMenuSource.xaml
    /// </summary>
    public partial class MacroItemMenuSource : FrameworkCollection
    {
        public IActionsMenuVM? ActionsMenuVM
        {
            get => (IActionsMenuVM?)GetValue(ActionsMenuVMProperty);
            set => SetValue(ActionsMenuVMProperty, value);
        }

        /// <summary>
        /// No metadata is passed, so the value starts as null and setting it runs no change
        /// callback; the registered type rejects values that are not an IActionsMenuVM.
        /// </summary>
        public static readonly DependencyProperty ActionsMenuVMProperty = DependencyProperty
            .Register(nameof(ActionsMenuVM), typeof(IActionsMenuVM), typeof(MacroItemMenuSource));

        [SuppressMessage("Maintainability", "CA1506:Avoid excessive class coupling", Justification = "This is a WPF control, and we need to reference all the events in the XAML")]
        public MacroItemMenuSource()
        {
            InitializeComponent();
        }
    }
}
