using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The transition picker over an RVTransitionControlViewModel (its DataContext): the list of
    /// transitions, the one chosen, and Done, which applies it to the linked transitions and hides
    /// the picker.
    /// </summary>
    public class RVTransitionControl : UserControl
    {
        public RVTransitionControl()
        {
            ListBox transitions = new ListBox { MinWidth = 220, MaxHeight = 360 };
            transitions.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("TransitionCollection"));
            transitions.SetBinding(Selector.SelectedItemProperty, new Binding("SelectTransitionInfo") { Mode = BindingMode.TwoWay });

            Button done = new Button { Content = "Done", MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 6, 0, 0) };
            done.SetBinding(Button.CommandProperty, new Binding("DoneCommand"));
            done.Click += (sender, e) => Visibility = Visibility.Collapsed;

            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(transitions);
            panel.Children.Add(done);
            Content = panel;
        }
    }
}
