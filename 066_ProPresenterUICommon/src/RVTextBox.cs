/*
 * Extends TextBox so that Undo first tries the box's own undo and otherwise runs
 * RVActionCommands.UndoCommand. It also pushes the Text binding to its source on Return and
 * selects all text on a triple click. The constructor calls Initialize, which resets
 * AcceptsControlReturn and registers the Undo command binding. AcceptsControlReturn then decides
 * whether Return commits only without Shift and consumes the key.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom TextBox that forwards undo to the application's undo command
    /// </summary>
    public class RVTextBox : TextBox, IRVControl
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public RVTextBox()
        {
            Loaded += RVTextBox_Loaded;
            Unloaded += RVTextBox_Unloaded;
            Initialize();
        }

        static RVTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVTextBox), new FrameworkPropertyMetadata(typeof(RVTextBox)));
        }

        /// <summary>
        /// Initialize sets this to false. When it is true, Return without Shift commits the binding
        /// and is marked handled, while Shift+Return passes through untouched.
        /// </summary>
        public bool AcceptsControlReturn { get; set; }

        private void RVTextBox_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVTextBox_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Initialize()
        {
            this.AcceptsControlReturn = false;
            // This sends ApplicationCommands.Undo, when it is routed to this control, to
            // EventHandler.
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Undo, this.EventHandler));
        }

        public void EventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            // When the box reports that it cannot undo, the application-level undo command runs
            // instead.
            if (!ApplicationCommands.Undo.CanExecute(e.Parameter, this))
            {
                RVActionCommands.UndoCommand.Execute(e.Parameter, this);
                return;
            }

            // Undo() returns false when nothing was undone. That also falls back to the
            // application undo command.
            if (!this.Undo())
            {
                RVActionCommands.UndoCommand.Execute(e.Parameter, this);
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            if (e.Key == Key.Return)
            {
                if (this.AcceptsControlReturn)
                {
                    // The Shift test reads the current keyboard state rather than data carried in
                    // the event.
                    if ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)
                    {
                        BindingExpression be = this.GetBindingExpression(TextBox.TextProperty);
                        if (be != null)
                        {
                            // UpdateSource pushes the text now, whatever the binding's update
                            // trigger is. With no binding on Text, nothing happens and the key
                            // stays unhandled.
                            be.UpdateSource();
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    BindingExpression be = this.GetBindingExpression(TextBox.TextProperty);
                    if (be != null)
                    {
                        // On this path the key is not marked handled, so the TextBox still
                        // processes Return after the binding has been updated.
                        be.UpdateSource();
                    }
                }
            }
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // ClickCount counts rapid successive clicks, so a value of 3 is a triple click, and
            // that selects all text.
            if (e.ClickCount == 3)
            {
                this.SelectAll();
                return;
            }
        }
    }
}
