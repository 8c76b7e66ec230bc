/*
 * Backs a playback marker context menu with bindable properties for the marker's name, color,
 * commands, actions menu and the element the menu is attached to, and drives an inline rename
 * popup. The constructor installs a private command that, given a popup, anchors it to the context
 * menu target, opens it, and fills and focuses its text box with the current name. Key and focus
 * handlers close the popup on Escape or write the edited text back into MarkerName, which binds
 * two-way by default. A separate immutable class carries the details of a drop onto a marker.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.UI.ViewModels;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI;

namespace ProPresenter.UI.CueInspector
{
    /// <summary>
    /// Dependency-property host for a playback marker context menu.
    /// Also owns the inline rename popup for the editable menu header.
    /// </summary>
    public partial class PlaybackMarkerContextMenuSource : FrameworkCollection
    {
        /// <summary>
        /// Holds the last popup passed to the rename command so the Escape handler can close it; it
        /// stays null until that command first runs.
        /// </summary>
        private AnchoredPopup? _popup;

        public static readonly DependencyProperty UsePopupRenameProperty =
            DependencyProperty.Register(nameof(UsePopupRename), typeof(bool),
                typeof(PlaybackMarkerContextMenuSource), new PropertyMetadata(false));

        public bool UsePopupRename
        {
            get => (bool)GetValue(UsePopupRenameProperty);
            set => SetValue(UsePopupRenameProperty, value);
        }

        /// <summary>
        /// Two-way by default, so the SetCurrentValue writes in the focus handlers reach a bound
        /// source without the binding naming a Mode; the default is an empty string.
        /// </summary>
        public static readonly DependencyProperty MarkerNameProperty =
            DependencyProperty.Register(nameof(MarkerName), typeof(string),
                typeof(PlaybackMarkerContextMenuSource),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public string MarkerName
        {
            get => (string)GetValue(MarkerNameProperty);
            set => SetValue(MarkerNameProperty, value);
        }

        public static readonly DependencyProperty MarkerColorProperty =
            DependencyProperty.Register(nameof(MarkerColor), typeof(Color),
                typeof(PlaybackMarkerContextMenuSource), new PropertyMetadata(default(Color)));

        public Color MarkerColor
        {
            get => (Color)GetValue(MarkerColorProperty);
            set => SetValue(MarkerColorProperty, value);
        }

        public static readonly DependencyProperty MoveToPlayheadCommandProperty =
            DependencyProperty.Register(nameof(MoveToPlayheadCommand), typeof(ICommand),
                typeof(PlaybackMarkerContextMenuSource));

        public ICommand MoveToPlayheadCommand
        {
            get => (ICommand)GetValue(MoveToPlayheadCommandProperty);
            set => SetValue(MoveToPlayheadCommandProperty, value);
        }

        public static readonly DependencyProperty ActionsMenuVMProperty =
            DependencyProperty.Register(nameof(ActionsMenuVM), typeof(IActionsMenuVM),
                typeof(PlaybackMarkerContextMenuSource));

        public IActionsMenuVM ActionsMenuVM
        {
            get => (IActionsMenuVM)GetValue(ActionsMenuVMProperty);
            set => SetValue(ActionsMenuVMProperty, value);
        }

        public static readonly DependencyProperty ContextMenuTargetProperty =
            DependencyProperty.Register(nameof(ContextMenuTarget), typeof(FrameworkElement),
                typeof(PlaybackMarkerContextMenuSource));

        public FrameworkElement? ContextMenuTarget
        {
            get => (FrameworkElement?)GetValue(ContextMenuTargetProperty);
            set => SetValue(ContextMenuTargetProperty, value);
        }

        /// <summary>
        /// The field and its wrapper are private, and the constructor sets the value once, to a
        /// command that runs ShowRenamePopupCommandExecuted.
        /// </summary>
        private static readonly DependencyProperty ShowRenamePopupCommandProperty =
            DependencyProperty.Register(nameof(ShowRenamePopupCommand), typeof(ICommand<AnchoredPopup>),
                typeof(PlaybackMarkerContextMenuSource));

        private ICommand<AnchoredPopup> ShowRenamePopupCommand
        {
            get => (ICommand<AnchoredPopup>)GetValue(ShowRenamePopupCommandProperty!)!;
            set => SetValue(ShowRenamePopupCommandProperty, value);
        }

        public PlaybackMarkerContextMenuSource()
        {
            InitializeComponent();
            // SetCurrentValue changes the effective value without replacing any binding or local
            // value already on the property.
            SetCurrentValue(ShowRenamePopupCommandProperty, new RelayCommand<AnchoredPopup>(ShowRenamePopupCommandExecuted));
        }

        private void ShowRenamePopupCommandExecuted(AnchoredPopup popup)
        {
            _popup = popup;
            // The ! only silences the nullable warning and checks nothing at run time, so
            // ContextMenuTarget is passed through as it is.
            popup.PlacementTarget = ContextMenuTarget!;
            popup.IsOpen = true;

            // If the popup has no child or no TextBox inside it, the popup still opens but no text
            // is filled in or focused.
            var textBox = popup.Child?.FindVisualChild<TextBox>();
            if (textBox is not null)
            {
                textBox.Text = MarkerName;
                textBox.Focus();
                // With all text selected, the first keystroke replaces the old name.
                textBox.SelectAll();
            }
        }

        private void MarkerName_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only closes the popup and writes nothing back itself; before the rename
            // command has run, _popup is null and the key is ignored.
            if (e.Key == Key.Escape && _popup is not null)
            {
                _popup.IsOpen = false;
            }
        }

        /// <summary>
        /// Keyboard focus loss commits the text box contents as the new name; writing an unchanged
        /// value leaves the property as it was.
        /// </summary>
        private void MarkerName_KeyboardLostFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (sender is TextBox tb) SetCurrentValue(MarkerNameProperty, tb.Text);
        }

        /// <summary>
        /// Logical focus loss commits the same text, so the name is saved on whichever of the two
        /// focus events is raised.
        /// </summary>
        private void MarkerName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is TextBox tb) SetCurrentValue(MarkerNameProperty, tb.Text);
        }
    }

    /// <summary>
    /// Immutable record of a drop onto a playback marker: the dropped items, the target element,
    /// and the DropBefore and DropOutside flags. The constructor does no null checks, so it stores
    /// whatever it is given.
    /// </summary>
    public class PlaybackMarkerDropParameter
    {
        public IEnumerable DroppedItems { get; }
        public FrameworkElement Target { get; }
        public bool DropBefore { get; }
        public bool DropOutside { get; }

        public PlaybackMarkerDropParameter(IEnumerable droppedItems, FrameworkElement target, bool dropBefore, bool dropOutside)
        {
            DroppedItems = droppedItems;
            Target = target;
            DropBefore = dropBefore;
            DropOutside = dropOutside;
        }
    }
}
