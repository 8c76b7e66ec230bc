/*
 * Shows one list of stage display layouts with a name box and add and copy buttons, and passes
 * every user action to handlers held in static fields. Because the layouts collection and the
 * handlers are static, every panel instance shows the same list and calls the same handlers, and
 * whoever sets a handler last replaces it for all panels. The list binds to the static Layouts
 * property, so replacing the collection refreshes every panel through LayoutsChanged. Items added
 * to or removed from the collection show through the collection's own change notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ProPresenter.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The list of stage display layouts with its add, copy, delete (Delete key) and rename (Return
    /// in the name box) actions. The layouts and the handlers of the actions are shared by every
    /// panel: the stage display view model sets them once.
    /// </summary>
    public class StageDisplayConfigPanel : UserControl
    {
        private static ObservableCollection<StageDisplayLayoutItem> _layouts;

        /// <summary>
        /// Each handler may be null; the panel then ignores the matching action.
        /// </summary>
        public static Action mAddNewLayoutHandler;
        public static Action mCopyLayoutHandler;
        public static Action<StageDisplayLayoutItem> mSelectedItemChangedHandler;
        /// <summary>
        /// Gets every key pressed in the list, not only Delete, so the handler must check the key
        /// itself.
        /// </summary>
        public static Action<KeyEventArgs> mDeleteSelectedItemHandler;
        public static Action<string> mRenameSelectedItemHandler;

        /// <summary>Raised when <see cref="Layouts"/> is set (the panels' lists follow it).</summary>
        public static event EventHandler LayoutsChanged;

        /// <summary>
        /// DisplayMemberPath shows each item's LayoutName as its text.
        /// </summary>
        private readonly ListBox _layoutList = new ListBox { DisplayMemberPath = "LayoutName", MinHeight = 120 };
        private readonly TextBox _nameBox = new TextBox { Margin = new Thickness(0, 4, 0, 4) };

        public StageDisplayConfigPanel()
        {
            // The "(0)" path with the PropertyInfo binds to the static Layouts property. WPF
            // listens for a static event named after the property plus "Changed", which is why
            // LayoutsChanged has that name and the EventHandler type.
            _layoutList.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = new PropertyPath("(0)", typeof(StageDisplayConfigPanel).GetProperty("Layouts")) });
            _layoutList.SelectionChanged += LayoutList_SelectionChanged;
            _layoutList.KeyDown += LayoutList_KeyDown;
            _nameBox.KeyDown += NameBox_KeyDown;

            Button addButton = new Button { Content = "+", MinWidth = 30 };
            addButton.Click += (sender, e) => Raise(mAddNewLayoutHandler);
            Button copyButton = new Button { Content = "Copy", MinWidth = 50, Margin = new Thickness(4, 0, 0, 0) };
            copyButton.Click += (sender, e) => Raise(mCopyLayoutHandler);

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(addButton);
            buttons.Children.Add(copyButton);

            StackPanel panel = new StackPanel();
            panel.Children.Add(_layoutList);
            panel.Children.Add(_nameBox);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public static ObservableCollection<StageDisplayLayoutItem> Layouts
        {
            get { return _layouts; }
            set
            {
                _layouts = value;
                // Copied to a local so a handler removed between the null check and the call
                // cannot cause a null call; raised even when the same collection is set again.
                EventHandler handler = LayoutsChanged;
                if (handler != null)
                    handler(null, EventArgs.Empty);
            }
        }

        private static void Raise(Action handler)
        {
            if (handler != null)
                handler();
        }

        private void LayoutList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StageDisplayLayoutItem selected = _layoutList.SelectedItem as StageDisplayLayoutItem;
            // When the selection is cleared the box is emptied and the handler is still called,
            // with null.
            _nameBox.Text = selected == null ? string.Empty : selected.LayoutName;
            if (mSelectedItemChangedHandler != null)
                mSelectedItemChangedHandler(selected);
        }

        private void LayoutList_KeyDown(object sender, KeyEventArgs e)
        {
            if (mDeleteSelectedItemHandler != null)
                mDeleteSelectedItemHandler(e);
        }

        private void NameBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Return does nothing when no item is selected or the name is blank; otherwise the
            // text is passed untrimmed, so "  Main  " arrives with its spaces.
            if (e.Key == Key.Return && _layoutList.SelectedItem != null && !string.IsNullOrWhiteSpace(_nameBox.Text) && mRenameSelectedItemHandler != null)
            {
                mRenameSelectedItemHandler(_nameBox.Text);
            }
        }
    }
}
