/*
 * A WPF header control for the screen arrangement being edited, which exposes the selected
 * arrangement and two commands as bindable dependency properties. Its one piece of logic turns a
 * closed arrangement-type drop-down into a call to ChangeArrangementTypeCommand. It then re-syncs
 * the combo box from its binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Utility;
using Pro.UI.Components;

namespace ProPresenter.UI.OutputConfiguration
{
    /// <summary>
    /// Interaction logic for ScreenControlHeader.xaml
    /// </summary>
    public partial class ScreenControlHeader : UserControl
    {
        public static readonly DependencyProperty SelectedScreenArrangementProperty =
            DependencyProperty.Register(nameof(SelectedScreenArrangement), typeof(ScreenArrangementBase), typeof(ScreenControlHeader));

        public static readonly DependencyProperty RemoveScreenArrangementCommandProperty =
            DependencyProperty.Register(nameof(RemoveScreenArrangementCommand), typeof(ICommand), typeof(ScreenControlHeader));

        public static readonly DependencyProperty ChangeArrangementTypeCommandProperty =
            DependencyProperty.Register(nameof(ChangeArrangementTypeCommand), typeof(ICommand<ScreenArrangementType>), typeof(ScreenControlHeader));

        public ScreenControlHeader()
        {
            InitializeComponent();
        }

        public ScreenArrangementBase SelectedScreenArrangement
        {
            get { return (ScreenArrangementBase)GetValue(SelectedScreenArrangementProperty); }
            set { SetValue(SelectedScreenArrangementProperty, value); }
        }

        public ICommand RemoveScreenArrangementCommand
        {
            get { return (ICommand)GetValue(RemoveScreenArrangementCommandProperty); }
            set { SetValue(RemoveScreenArrangementCommandProperty, value); }
        }

        public ICommand<ScreenArrangementType> ChangeArrangementTypeCommand
        {
            get { return (ICommand<ScreenArrangementType>)GetValue(ChangeArrangementTypeCommandProperty); }
            set { SetValue(ChangeArrangementTypeCommandProperty, value); }
        }

        /// <summary>
        /// Handles DropDownClosed, so it acts once the list closes rather than on every change to
        /// SelectedItem.
        /// </summary>
        private void ScreenArrangementTypeComboBox_DropDownClosed(object sender, System.EventArgs e)
        {
            if (ScreenArrangementTypeComboBox.SelectedItem == null)
                return;
            var selectedType = (ScreenArrangementType)ScreenArrangementTypeComboBox.SelectedItem;

            // Picking the type the arrangement already has does nothing. With no arrangement, the
            // lifted comparison against null is false, so the command still runs.
            if (selectedType == SelectedScreenArrangement?.ArrangementType)
                return;

            ChangeArrangementTypeCommand?.Invoke(selectedType);
            // UpdateTarget copies the bound source value back into SelectedItem, so the box shows
            // whatever type the source holds after the command. If the command is null or leaves
            // the type unchanged, the user's pick is reverted.
            ScreenArrangementTypeComboBox.GetBindingExpression(ComboBox.SelectedItemProperty)?.UpdateTarget();
        }
    }
}
