/*
 * Code-behind for the timer placeholder controls in a resource dictionary. Both handlers reset
 * _errorThrown and attach Timer_InvalidTimeSet to the bound timer for the duration of one
 * synchronous call, then check the flag. When the timer rejects the time, a message box is shown;
 * the text box then keeps focus, or the start button passes focus to the previous element.
 */
using System.Windows;
using System.Windows.Input;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools.Resources;

namespace ProPresenter.UI.Plugin.Themes
{
    public partial class RVPlaceholderResources : ResourceDictionary
    {
        /// <summary>
        /// This is such a disgusting hack to implement but w/e. This should
        /// never need to be changed
        /// </summary>
        private bool _errorThrown = false;
        private void TimeTextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var tb = (System.Windows.Controls.TextBox)sender;
            RVTimerPlaceholder timer = tb.DataContext as RVTimerPlaceholder;

            // Subscribed only around UpdateSource, so the flag reflects only errors raised by this
            // commit of the text.
            timer.InvalidTimeSet += Timer_InvalidTimeSet;
            _errorThrown = false;

            var binding = tb.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
            binding.UpdateSource();
            
            timer.InvalidTimeSet -= Timer_InvalidTimeSet;

            // Refocusing the box and handling the preview event keep focus in the box until the
            // entered time is accepted.
            if (_errorThrown)
            {
                tb.Focus();
                e.Handled = true;
            }
        }

        private void Timer_InvalidTimeSet(object sender, System.EventArgs e)
        {
            MessageBox.Show(ProPresenter.UI.Tools.Resources.RVTimerResources.MESSAGE_TIME_FORMAT_INCORRECT, RVTimerResources.MESSAGE_TIME_FORMAT_INCORRECT_TITLE);
            _errorThrown = true;
        }

        private void StartButton_Click(object sender, RoutedEventArgs e)
        {
            var v = (System.Windows.Controls.Button)sender;
            RVTimerPlaceholder timer = v.DataContext as RVTimerPlaceholder;

            _errorThrown = false;
            timer.InvalidTimeSet += Timer_InvalidTimeSet;
            timer.RunCountdownCommand.Execute(null);
            timer.InvalidTimeSet -= Timer_InvalidTimeSet;

            if (_errorThrown)
            {
                // Moves focus one step back in tab order, away from the button.
                v.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous)); // hack hack hack
            }
        }
    }
}
