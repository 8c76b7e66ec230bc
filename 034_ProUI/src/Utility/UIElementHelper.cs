/*
 * Supplies WPF attached properties that add behaviour to any element through static change
 * callbacks. They block Ctrl+Z and Ctrl+Y, move keyboard focus once an element loads, hold focus,
 * focus a text box when it appears, hide an element below a height, and bind shared cut, copy,
 * paste, duplicate, delete and output-destination commands to a supplied ICommand. Each property
 * follows one shape: a registered field, a name constant, a static callback that casts the owner
 * and forwards the new value, and Get/Set accessors that XAML resolves. Palette and CornerRadius
 * have no callback and only carry inherited values down the element tree.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Commands;
using Pro.UI.Theming;

namespace Pro.UI.Utility
{
    [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
    public static class UIElementHelper
    {
        #region Properties

        #region DisableUndoInputBindings

        /// <summary>
        /// Registered with default false, and WPF runs the callback only when the effective value
        /// actually changes, so setting true twice still adds the two key bindings once.
        /// </summary>
        public static readonly DependencyProperty DisableUndoInputBindingsProperty = DependencyProperty.RegisterAttached(DisableUndoInputBindings, typeof(bool), typeof(UIElementHelper), new FrameworkPropertyMetadata(false) { PropertyChangedCallback = DisableUndoInputBindingsChanged });
        /// <summary>
        /// Being a const, this name is fixed at compile time, so the field initializer above can
        /// use it even though it is declared after that field.
        /// </summary>
        private const string DisableUndoInputBindings = nameof(DisableUndoInputBindings);
        private static void DisableUndoInputBindingsChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            // The cast requires the owner to be a UIElement; on any other DependencyObject the
            // callback throws InvalidCastException.
            OnDisableUndoInputBindingsChanged((UIElement)callerObject, (bool)e.NewValue);
        }
        public static bool GetDisableUndoInputBindings(UIElement element)
        {
            return (bool)element.GetValue(DisableUndoInputBindingsProperty);
        }
        public static void SetDisableUndoInputBindings(UIElement element, bool value)
        {
            element.SetValue(DisableUndoInputBindingsProperty, value);
        }
        private static void OnDisableUndoInputBindingsChanged(UIElement element, bool disableUndoInputBindings)
        {
            if (disableUndoInputBindings)
            {
                // Binding the gesture to the do-nothing NotACommand on the element itself makes
                // Ctrl+Z and Ctrl+Y resolve to this binding on that element, so the key press does
                // not reach an undo or redo.
                element.InputBindings.Add(new InputBinding(ApplicationCommands.NotACommand, new KeyGesture(Key.Z, ModifierKeys.Control)));
                element.InputBindings.Add(new InputBinding(ApplicationCommands.NotACommand, new KeyGesture(Key.Y, ModifierKeys.Control)));
            }
            else
            {
                // Removes every input binding whose command is NotACommand, including any added by
                // other code, not only the two added above. ToArray takes a snapshot of the
                // matches first, because removing items from the live InputBindings collection
                // while enumerating it would throw.
                element.InputBindings.Cast<InputBinding>().Where(i => i.Command == ApplicationCommands.NotACommand).ToArray().ForEach(element.InputBindings.Remove);
            }
        }
        #endregion

        #region FocusedElement

        /// <summary>
        /// No default is given, so the initial value is null and the callback runs once an element
        /// is assigned or replaced.
        /// </summary>
        public static readonly DependencyProperty FocusedElementProperty = DependencyProperty.RegisterAttached(FocusedElement, typeof(UIElement), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = FocusedElementChanged });
        private const string FocusedElement = nameof(FocusedElement);
        private static void FocusedElementChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            // The owner must be a FrameworkElement, because Loaded is declared there; a plain
            // UIElement owner throws at this cast.
            OnFocusedElementChanged((FrameworkElement)callerObject, (UIElement)e.NewValue);
        }
        public static UIElement GetFocusedElement(UIElement element)
        {
            return (UIElement)element.GetValue(FocusedElementProperty);
        }
        public static void SetFocusedElement(UIElement element, UIElement value)
        {
            element.SetValue(FocusedElementProperty, value);
        }
        private static void OnFocusedElementChanged(FrameworkElement caller, UIElement newValue)
        {
            // A null new value does nothing. InvokeAsync queues the Focus call on the dispatcher
            // so it runs after the Loaded event has finished, not inside it. Focus moves only at a
            // Loaded event raised after this point, so an element that is already loaded waits for
            // its next load.
            if (newValue != null)
            {
                //Need to wait until object is loaded on a visible layout
                caller.Loaded += (s, e) => caller.Dispatcher.InvokeAsync(() => Keyboard.Focus(newValue));
            }
        }
        #endregion

        #region KeepFocus

        /// <summary>
        /// While true, the element keeps keyboard focus.
        /// </summary>
        public static readonly DependencyProperty KeepFocusProperty = DependencyProperty.RegisterAttached(KeepFocus, typeof(bool), typeof(UIElementHelper), new FrameworkPropertyMetadata { PropertyChangedCallback = KeepFocusChanged });
        private const string KeepFocus = nameof(KeepFocus);
        private static void KeepFocusChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnKeepFocusChanged((UIElement)callerObject, (bool)e.NewValue);
        }
        public static bool GetKeepFocus(UIElement element)
        {
            return (bool)element.GetValue(KeepFocusProperty);
        }
        public static void SetKeepFocus(UIElement element, bool value)
        {
            element.SetValue(KeepFocusProperty, value);
        }
        /// <summary>
        /// The same static handler is added on true and removed on false, and the callback fires
        /// only on a real value change, so an element holds at most one subscription.
        /// </summary>
        private static void OnKeepFocusChanged(UIElement element, bool newValue)
        {
            if (newValue)
                element.PreviewLostKeyboardFocus += Element_LostFocus;
            else
                element.PreviewLostKeyboardFocus -= Element_LostFocus;
        }
        /// <summary>
        /// Handles PreviewLostKeyboardFocus. Marking the event handled cancels the pending focus
        /// change, and Focus restores focus if the element does not already hold it. Example: with
        /// KeepFocus true on a text box, clicking another control leaves keyboard focus in the text
        /// box.
        /// </summary>
        private static void Element_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement element && !element.IsFocused)
                element.Focus();

            e.Handled = true;
        }
        #endregion

        #region CommandBinding

        #region RegisterCutCommand

        /// <summary>
        /// Setting an ICommand here adds a command binding on the element that links the shared cut
        /// command to the given command. The same shape repeats below for copy, paste, duplicate,
        /// delete and change-output-destination.
        /// </summary>
        public static readonly DependencyProperty RegisterCutCommandProperty = DependencyProperty.RegisterAttached(RegisterCutCommand, typeof(ICommand), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = RegisterCutCommandChanged });
        private const string RegisterCutCommand = nameof(RegisterCutCommand);
        private static void RegisterCutCommandChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnRegisterCutCommandChanged((UIElement)callerObject, (ICommand)e.NewValue);
        }
        public static ICommand GetRegisterCutCommand(UIElement element)
        {
            return (ICommand)element.GetValue(RegisterCutCommandProperty);
        }
        public static void SetRegisterCutCommand(UIElement element, ICommand value)
        {
            element.SetValue(RegisterCutCommandProperty, value);
        }
        /// <summary>
        /// Runs on every value change, including a change back to null, and passes the new value
        /// straight through. Earlier bindings added by this property are not removed here.
        /// </summary>
        private static void OnRegisterCutCommandChanged(UIElement caller, ICommand newValue)
        {
            caller.CommandBindings.Add(CommonApplicationCommands.CutCommand, newValue);
        }
        #endregion

        #region RegisterCopyCommand

        public static readonly DependencyProperty RegisterCopyCommandProperty = DependencyProperty.RegisterAttached(RegisterCopyCommand, typeof(ICommand), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = RegisterCopyCommandChanged });
        private const string RegisterCopyCommand = nameof(RegisterCopyCommand);
        private static void RegisterCopyCommandChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnRegisterCopyCommandChanged((UIElement)callerObject, (ICommand)e.NewValue);
        }
        public static ICommand GetRegisterCopyCommand(UIElement element)
        {
            return (ICommand)element.GetValue(RegisterCopyCommandProperty);
        }
        public static void SetRegisterCopyCommand(UIElement element, ICommand value)
        {
            element.SetValue(RegisterCopyCommandProperty, value);
        }
        private static void OnRegisterCopyCommandChanged(UIElement caller, ICommand newValue)
        {
            caller.CommandBindings.Add(CommonApplicationCommands.Copy, newValue);
        }
        #endregion

        #region RegisterPasteCommand

        public static readonly DependencyProperty RegisterPasteCommandProperty = DependencyProperty.RegisterAttached(RegisterPasteCommand, typeof(ICommand), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = RegisterPasteCommandChanged });
        private const string RegisterPasteCommand = nameof(RegisterPasteCommand);
        private static void RegisterPasteCommandChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnRegisterPasteCommandChanged((UIElement)callerObject, (ICommand)e.NewValue);
        }
        public static ICommand GetRegisterPasteCommand(UIElement element)
        {
            return (ICommand)element.GetValue(RegisterPasteCommandProperty);
        }
        public static void SetRegisterPasteCommand(UIElement element, ICommand value)
        {
            element.SetValue(RegisterPasteCommandProperty, value);
        }
        private static void OnRegisterPasteCommandChanged(UIElement caller, ICommand newValue)
        {
            caller.CommandBindings.Add(CommonApplicationCommands.Paste, newValue);
        }
        #endregion

        #region RegisterDuplicateCommand

        public static readonly DependencyProperty RegisterDuplicateCommandProperty = DependencyProperty.RegisterAttached(RegisterDuplicateCommand, typeof(ICommand), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = RegisterDuplicateCommandChanged });
        private const string RegisterDuplicateCommand = nameof(RegisterDuplicateCommand);
        private static void RegisterDuplicateCommandChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnRegisterDuplicateCommandChanged((UIElement)callerObject, (ICommand)e.NewValue);
        }
        public static ICommand GetRegisterDuplicateCommand(UIElement element)
        {
            return (ICommand)element.GetValue(RegisterDuplicateCommandProperty);
        }
        public static void SetRegisterDuplicateCommand(UIElement element, ICommand value)
        {
            element.SetValue(RegisterDuplicateCommandProperty, value);
        }
        private static void OnRegisterDuplicateCommandChanged(UIElement caller, ICommand newValue)
        {
            caller.CommandBindings.Add(CommonApplicationCommands.Duplicate, newValue);
        }
        #endregion

        #region RegisterDeleteCommand

        public static readonly DependencyProperty RegisterDeleteCommandProperty = DependencyProperty.RegisterAttached(RegisterDeleteCommand, typeof(ICommand), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = RegisterDeleteCommandChanged });
        private const string RegisterDeleteCommand = nameof(RegisterDeleteCommand);
        private static void RegisterDeleteCommandChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnRegisterDeleteCommandChanged((UIElement)callerObject, (ICommand)e.NewValue);
        }
        public static ICommand GetRegisterDeleteCommand(UIElement element)
        {
            return (ICommand)element.GetValue(RegisterDeleteCommandProperty);
        }
        public static void SetRegisterDeleteCommand(UIElement element, ICommand value)
        {
            element.SetValue(RegisterDeleteCommandProperty, value);
        }
        private static void OnRegisterDeleteCommandChanged(UIElement caller, ICommand newValue)
        {
            caller.CommandBindings.Add(CommonApplicationCommands.Delete, newValue);
        }
        #endregion

        #region RegisterChangeOutputDestinationCommand

        /// <summary>
        /// The field name leaves out Register, but XAML finds the attached property through the
        /// registered name constant and the GetRegister…/SetRegister… accessors. In markup it is
        /// therefore written RegisterChangeOutputDestinationCommand.
        /// </summary>
        public static readonly DependencyProperty ChangeOutputDestinationProperty = DependencyProperty.RegisterAttached(RegisterChangeOutputDestinationCommand, typeof(ICommand), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = RegisterChangeOutputDestinationCommandChanged });
        private const string RegisterChangeOutputDestinationCommand = nameof(RegisterChangeOutputDestinationCommand);
        private static void RegisterChangeOutputDestinationCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OnRegisterChangeOutputDestinationCommandChanged((UIElement)d, (ICommand)e.NewValue);
        }
        public static ICommand GetRegisterChangeOutputDestinationCommand(UIElement element)
        {
            return (ICommand)element.GetValue(ChangeOutputDestinationProperty);
        }
        public static void SetRegisterChangeOutputDestinationCommand(UIElement element, ICommand value)
        {
            element.SetValue(ChangeOutputDestinationProperty, value);
        }
        private static void OnRegisterChangeOutputDestinationCommandChanged(UIElement e, ICommand c)
        {
            e.CommandBindings.Add(CommonApplicationCommands.ChangeOutputDestination, c);
        }
        #endregion

        #endregion

        #region Palette

        /// <summary>
        /// Inherits lets a value set on a container flow down to each descendant without a local
        /// value, so children read the container's StatePalette through GetPalette.
        /// </summary>
        public static readonly DependencyProperty PaletteProperty = DependencyProperty.RegisterAttached(Palette, typeof(StatePalette), typeof(UIElementHelper), new FrameworkPropertyMetadata { Inherits = true });
        private const string Palette = nameof(Palette);
        public static StatePalette GetPalette(UIElement element)
        {
            return (StatePalette)element.GetValue(PaletteProperty);
        }
        public static void SetPalette(UIElement element, StatePalette value)
        {
            element.SetValue(PaletteProperty, value);
        }
        #endregion

        #region CornerRadius

        /// <summary>
        /// Inherits the same way as Palette; the default is a CornerRadius of zero on every corner.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.RegisterAttached(CornerRadius, typeof(CornerRadius), typeof(UIElementHelper), new FrameworkPropertyMetadata(default(CornerRadius)) { Inherits = true });
        private const string CornerRadius = nameof(CornerRadius);
        public static CornerRadius GetCornerRadius(UIElement element)
        {
            return (CornerRadius)element.GetValue(CornerRadiusProperty);
        }
        public static void SetCornerRadius(UIElement element, CornerRadius value)
        {
            element.SetValue(CornerRadiusProperty, value);
        }
        #endregion

        #region FocusOnVisible

        /// <summary>
        /// While true, a text box takes keyboard focus each time it becomes visible.
        /// </summary>
        public static readonly DependencyProperty FocusOnVisibleProperty = DependencyProperty.RegisterAttached(FocusOnVisible, typeof(bool), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = FocusOnVisibleChanged });
        private const string FocusOnVisible = nameof(FocusOnVisible);
        private static void FocusOnVisibleChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            OnFocusOnVisibleChanged((UIElement)callerObject, (bool)e.NewValue);
        }
        public static bool GetFocusOnVisible(UIElement element)
        {
            return (bool)element.GetValue(FocusOnVisibleProperty);
        }
        public static void SetFocusOnVisible(UIElement element, bool value)
        {
            element.SetValue(FocusOnVisibleProperty, value);
        }
        /// <summary>
        /// The handler is attached to any UIElement, but Element_IsVisibleChanged acts only when
        /// the sender is a TextBoxBase, so on other elements the property has no visible effect.
        /// </summary>
        private static void OnFocusOnVisibleChanged(UIElement element, bool newValue)
        {
            if (newValue)
                element.IsVisibleChanged += Element_IsVisibleChanged;
            else
                element.IsVisibleChanged -= Element_IsVisibleChanged;
        }
        /// <summary>
        /// Acts only when the element turns visible (new value true). Calling SelectAll after
        /// taking focus means typed text replaces the existing contents.
        /// </summary>
        private static void Element_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is TextBoxBase txtBox && (bool)e.NewValue)
            {
                Keyboard.Focus(txtBox);
                txtBox.SelectAll();
            }
        }
        #endregion

        #region HideWhenHeightLessThan

        /// <summary>
        /// The default is 0. Rendered heights are never negative, so the element is never hidden
        /// until a positive threshold is set.
        /// </summary>
        public static readonly DependencyProperty HideWhenHeightLessThanProperty = DependencyProperty.RegisterAttached(HideWhenHeightLessThan, typeof(double), typeof(UIElementHelper), new FrameworkPropertyMetadata() { PropertyChangedCallback = HideWhenHeightLessThanPropertyChanged });
        private const string HideWhenHeightLessThan = nameof(HideWhenHeightLessThan);
        private static void HideWhenHeightLessThanPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            // The cast requires a FrameworkElement, since SizeChanged is declared there.
            HideWhenHeightLessThanChanged((FrameworkElement)callerObject);
        }
        private static void HideWhenHeightLessThanChanged(FrameworkElement callerObject)
        {
            // The handler reads the current threshold on each resize, so a new threshold takes
            // effect at the next size change and not at the moment it is set.
            callerObject.SizeChanged += FrameworkElement_SizeChanged;
        }
        private static void FrameworkElement_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (sender is FrameworkElement frameworkElement)
            {
                // Example: with a threshold of 40, a resize to height 30 sets Hidden and a resize
                // to 50 sets Visible. Hidden, unlike Collapsed, keeps the element in layout, so it
                // keeps getting sizes and can turn visible again.
                frameworkElement.Visibility = e.NewSize.Height < GetHideWhenHeightLessThan(frameworkElement) ? Visibility.Hidden : Visibility.Visible;
            }
        }
        public static double GetHideWhenHeightLessThan(UIElement element)
        {
            return (double)element.GetValue(HideWhenHeightLessThanProperty);
        }
        public static void SetHideWhenHeightLessThan(UIElement element, double value)
        {
            element.SetValue(HideWhenHeightLessThanProperty, value);
        }
        #endregion
        #endregion
    }
}
