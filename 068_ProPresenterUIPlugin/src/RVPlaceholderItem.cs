/*
 * Provides a WPF templated control that shows one placeholder field and carries its name, value,
 * timer, clock and countdown state as dependency properties. Once the template is applied, the
 * control looks up its drop-down button and value text box and hooks the button's mouse presses. A
 * left or right press runs SetDataContext before opening the button's context menu. SetDataContext
 * binds the display-name text block to FieldName and finds the placeholder with the same FieldName
 * in the current announcement document. That placeholder becomes the data context of both the
 * control and the menu. Clone makes a restyled copy that keeps only a few of the field's values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using ProPresenter.Model;

using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools;
using ProPresenter.View;
using ProPresenter.ViewModel;
using ProPresenter.BO.Common;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The template is expected to supply a text box for the field value and a button whose context
    /// menu acts on the placeholder; either part may be missing, and the code then skips what needs
    /// it.
    /// </summary>
    [TemplatePart(Name = "TXTBX_FieldValue", Type = typeof(System.Windows.Controls.TextBox))]
    [TemplatePart(Name = "PART_DropDown", Type = typeof(Button))]
    public class RVPlaceholderItem : Control
    {
        public static readonly DependencyProperty PlaceholderTypeProperty;
        public static readonly DependencyProperty FieldNameProperty;
        public static readonly DependencyProperty FieldValueProperty;
        public static readonly DependencyProperty IsReadOnlyProperty;
        public static readonly DependencyProperty CanEditProperty;
        public static readonly DependencyProperty ObjectIdProperty;
        public static readonly DependencyProperty IsTimerProperty;
        public static readonly DependencyProperty IsClockProperty;
        public static readonly DependencyProperty TimerTypeProperty;
        public static readonly DependencyProperty TimeProperty;
        public static readonly DependencyProperty MeridiemProperty;
        public static readonly DependencyProperty CountDownProperty;
        public static readonly DependencyProperty CountDownStateProperty;
        public static readonly DependencyProperty OverRunProperty;
        public static readonly DependencyProperty IsItemVisibleProperty;

        /// <summary>
        /// Stays null until OnApplyTemplate finds a Button named PART_DropDown; the mouse handlers
        /// are only attached when it does.
        /// </summary>
        private Button DropDown { get; set; }
        /// <summary>
        /// Null before the template is applied, or when the template has no TextBox named
        /// TXTBX_FieldValue.
        /// </summary>
        public TextBox MessageFieldValue { get; set; }

        static RVPlaceholderItem()
        {
            // Properties registered without metadata start at their type's default: false,
            // TimeSpan.Zero, Guid.Empty, or null for the string ones; PlaceholderType starts at
            // Custom.
            PlaceholderTypeProperty = DependencyProperty.Register("PlaceholderType", typeof(RVPlaceholderType), typeof(RVPlaceholderItem), new UIPropertyMetadata(RVPlaceholderType.Custom));
            FieldNameProperty = DependencyProperty.Register("FieldName", typeof(string), typeof(RVPlaceholderItem));
            // BindsTwoWayByDefault makes a binding to FieldValue two-way even when it names no
            // Mode, so edits flow back to the bound source; the default is an empty string rather
            // than null.
            FieldValueProperty = DependencyProperty.Register("FieldValue", typeof(string), typeof(RVPlaceholderItem), new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
            // IsReadOnly and CanEdit both start as true.
            IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(true, OnIsReadOnlyChanged));
            CanEditProperty = DependencyProperty.Register("CanEdit", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(true, new PropertyChangedCallback(OnCanEditChanged)));
            ObjectIdProperty = DependencyProperty.Register("ObjectId", typeof(Guid), typeof(RVPlaceholderItem));
            IsTimerProperty = DependencyProperty.Register("IsTimer", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(false));
            IsClockProperty = DependencyProperty.Register("IsClock", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(false));
            TimerTypeProperty = DependencyProperty.Register("TimerType", typeof(RVTimerType), typeof(RVPlaceholderItem));
            TimeProperty = DependencyProperty.Register("Time", typeof(TimeSpan), typeof(RVPlaceholderItem));
            MeridiemProperty = DependencyProperty.Register("Meridiem", typeof(RVTimeMeridiemEnum), typeof(RVPlaceholderItem));
            CountDownProperty = DependencyProperty.Register("CountDown", typeof(TimeSpan), typeof(RVPlaceholderItem));
            CountDownStateProperty = DependencyProperty.Register("CountDownState", typeof(string), typeof(RVPlaceholderItem));
            OverRunProperty = DependencyProperty.Register("OverRun", typeof(bool), typeof(RVPlaceholderItem));
            IsItemVisibleProperty = DependencyProperty.Register("IsItemVisible", typeof(bool), typeof(RVPlaceholderItem), new UIPropertyMetadata(true));
            // Makes WPF take the default style keyed by this type, which supplies the template the
            // parts are looked up in; without a template, GetTemplateChild finds nothing and the
            // drop-down is never wired.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVPlaceholderItem), new FrameworkPropertyMetadata(typeof(RVPlaceholderItem)));
        }

        public RVPlaceholderType PlaceholderType
        {
            get { return (RVPlaceholderType)GetValue(PlaceholderTypeProperty); }
            set { SetValue(PlaceholderTypeProperty, value); }
        }

        public string FieldName
        {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }

        public string FieldValue
        {
            get { return (string)GetValue(FieldValueProperty); }
            set { SetValue(FieldValueProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        private static void OnIsReadOnlyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
        }

        public bool CanEdit
        {
        	get { return (bool)GetValue(CanEditProperty); }
        	set { SetValue(CanEditProperty, value); }
        }

        private static void OnCanEditChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
        }

        public Guid ObjectId
        {
            get { return (Guid)GetValue(ObjectIdProperty); }
            set { SetValue(ObjectIdProperty, value); }
        }

        public bool IsTimer
        {
            get { return (bool)GetValue(IsTimerProperty); }
            set { SetValue(IsTimerProperty, value); }
        }

        public bool IsClock
        {
            get { return (bool)GetValue(IsClockProperty); }
            set { SetValue(IsClockProperty, value); }
        }

        public RVTimerType TimerType
        {
            get { return (RVTimerType)GetValue(TimerTypeProperty); }
            set { SetValue(TimerTypeProperty, value); }
        }

        public TimeSpan Time
        {
            get { return (TimeSpan)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }

        public RVTimeMeridiemEnum Meridiem
        {
            get { return (RVTimeMeridiemEnum)GetValue(MeridiemProperty); }
            set { SetValue(MeridiemProperty, value); }
        }

        public TimeSpan CountDown
        {
            get { return (TimeSpan)GetValue(CountDownProperty); }
            set { SetValue(CountDownProperty, value); }
        }

        public string CountDownState
        {
            get { return (string)GetValue(CountDownStateProperty); }
            set { SetValue(CountDownStateProperty, value); }
        }

        public bool OverRun
        {
            get { return (bool)GetValue(OverRunProperty); }
            set { SetValue(OverRunProperty, value); }
        }

        public bool IsItemVisible
        {
            get { return (bool)GetValue(IsItemVisibleProperty); }
            set { SetValue(IsItemVisibleProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            // These are local values, so they replace any Background set earlier. For example, a
            // copy made by Clone starts with LightBlue but shows AliceBlue once its template is
            // applied.
            Background = Brushes.AliceBlue;
            Foreground = Brushes.Black;

            base.OnApplyTemplate();

            // The as casts give null when a part is absent or has another type, and the null check
            // below covers this for the button.
            this.DropDown = this.GetTemplateChild("PART_DropDown") as Button;
            this.MessageFieldValue = this.GetTemplateChild("TXTBX_FieldValue") as TextBox;

            if (this.DropDown != null)
            {
                // Preview events tunnel down before the Button handles the press itself. Marking
                // them handled in the handlers stops the press from going on to the button.
                this.DropDown.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(DropDown_PreviewMouseLeftButtonDown);
                this.DropDown.PreviewMouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(DropDown_PreviewMouseRightButtonDown);
            }
        }

        /// <summary>
        /// Opens the button's context menu on a left press. SetDataContext runs first, so the
        /// menu's bindings already point at the matching placeholder when it opens.
        /// </summary>
        private void DropDown_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (DropDown.ContextMenu != null)
            {
                this.SetDataContext();
                DropDown.ContextMenu.IsOpen = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does the same as the left-press handler, so both mouse buttons open the same menu with
        /// the same data context.
        /// </summary>
        private void DropDown_PreviewMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (DropDown.ContextMenu != null)
            {
                this.SetDataContext();
                DropDown.ContextMenu.IsOpen = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs again on every press, so the binding is rebuilt and the placeholder is looked up
        /// again from the current document each time the menu opens.
        /// </summary>
        private void SetDataContext()
        {
            if (DropDown.ContextMenu != null)
            {
                TextBlock txtBlock = this.GetTemplateChild("Part_DisplayName") as TextBlock;
                if (txtBlock != null)
                {
                    // The text block shows FieldName passed through RVStringToTimeFormatConverter,
                    // with this control as the binding source.
                    Binding nameBinding = new Binding();
                    nameBinding.Converter = new RVStringToTimeFormatConverter();
                    nameBinding.Source = this;
                    nameBinding.Mode = BindingMode.TwoWay;
                    nameBinding.NotifyOnSourceUpdated = true;
                    nameBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    nameBinding.Path = new PropertyPath("FieldName", new object[] { });
                    txtBlock.SetBinding(TextBlock.TextProperty, nameBinding);
                }

                // The context menu works on the placeholder of the current announcement document
                RVAnnouncementDocument instance = RVAnnouncementDocument.GetInstance();
                if (instance != null)
                {
                    // Linear search with ordinal, case-sensitive string equality that stops at the
                    // first match. If two placeholders share a name, the earlier one wins. If none
                    // matches, or the document instance is null, the data contexts keep their
                    // previous values.
                    foreach (RVPlaceholder placeholder in instance.Fields)
                    {
                        if (placeholder.FieldName == this.FieldName)
                        {
                            // Setting the control's own DataContext also changes what every
                            // relative binding inside its template resolves against, not only the
                            // menu's.
                            this.DataContext = placeholder;
                            DropDown.ContextMenu.DataContext = placeholder;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies only IsTimer, IsClock, FieldName and ObjectId; FieldValue, PlaceholderType and
        /// the timer values go back to their registered defaults. The copy has fresh brushes,
        /// border, alignment, padding and margin.
        /// </summary>
        public RVPlaceholderItem Clone()
        {
            return new RVPlaceholderItem()
            {
                IsTimer = this.IsTimer,
                IsClock = this.IsClock,
                FieldName = this.FieldName,
                Background = Brushes.LightBlue,
                BorderBrush = Brushes.LightSkyBlue,
                BorderThickness = new Thickness(1),
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Padding = new Thickness(10, 1, 10, 1),
                Margin = new Thickness(2),
                ObjectId = this.ObjectId
            };
        }
    }
}
