/*
 * A menu item that pairs each output screen's command with the view model's window-creation
 * command through its own CommandBindings. Setup subscribes to both the audience and the stage
 * screen collections and binds every screen they already hold. After that, the collection handler
 * adds or removes bindings as screens come and go. Screens whose command is null are skipped.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Collections;
using Pro.UI.Commands;
using ProPresenter.UI.ViewModels.Preview;

namespace ProPresenter.UI.Preview
{
    public partial class WindowedOutputMenuItem : MenuItem
    {
        public WindowedOutputMenuItem()
        {
            InitializeComponent();
            // Reads DataContext right after InitializeComponent; if it is not an
            // IWindowedOutputVM, setup returns and neither collection is watched.
            SetupCommandBindings(DataContext as IWindowedOutputVM);
        }

        /// <summary>
        /// Keeps CommandBindings in step with both screen lists; Reset clears every binding,
        /// then rebinds the screens both lists still hold.
        /// </summary>
        void OutputScreens_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (DataContext is not IWindowedOutputVM vm) return;

            // Replace and Move actions match no case, so bindings change only on Add, Remove and
            // Reset.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    e.NewItems.OfType<IOutputScreenVM>().ForEach(i => SetUpCommandBindings(i.Command, vm.CreateOutputWindowCommand));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    e.OldItems.OfType<IOutputScreenVM>().ForEach(i => CommandBindings.Remove(i.Command));
                    break;
                case NotifyCollectionChangedAction.Reset:
                    CommandBindings.Clear();
                    vm.AudienceScreens.ForEach(i => SetUpCommandBindings(i.Command, vm.CreateOutputWindowCommand));
                    vm.StageScreens.ForEach(i => SetUpCommandBindings(i.Command, vm.CreateOutputWindowCommand));
                    break;
            }
        }

        void SetupCommandBindings(IWindowedOutputVM vm)
        {
            if (vm is null) return;

            vm.AudienceScreens.CollectionChanged += OutputScreens_CollectionChanged;
            vm.StageScreens.CollectionChanged += OutputScreens_CollectionChanged;

            vm.AudienceScreens.ForEach(i => SetUpCommandBindings(i.Command, vm.CreateOutputWindowCommand));
            vm.StageScreens.ForEach(i => SetUpCommandBindings(i.Command, vm.CreateOutputWindowCommand));
        }

        /// <summary>
        /// Adds the screen's routed command, paired with the target command, to this item's
        /// CommandBindings; a null routed command is ignored.
        /// </summary>
        void SetUpCommandBindings(Pro.UI.Components.BindableRoutedCommand command, Pro.UI.Components.ICommand<IOutputScreenVM> targetCommand)
        {
            if (command is not null)
            {
                CommandBindings.Add(command, targetCommand);
            }
        }
    }
}
