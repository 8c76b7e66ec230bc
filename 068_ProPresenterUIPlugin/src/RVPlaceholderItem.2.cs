/*
 * Shows one placeholder field as a templated WPF control. All of its dependency properties are
 * registered once in the static constructor and are read and written through plain CLR wrappers.
 * When the template is applied, the control finds its drop-down button and value text box by name.
 * Pressing either mouse button on the drop-down rebinds the display-name text block and looks up
 * the RVPlaceholder with the same FieldName in the RVAnnouncementDocument instance. It then makes
 * that placeholder the data context of both the control and the menu before opening the menu.
 * Clone builds a new item that carries the identifying values and a fixed look.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Declares the part names the template is expected to supply; OnApplyTemplate looks them up by
    /// these exact strings, and a missing or wrongly typed part just leaves the matching property
    /// null.
    /// </summary>
    [TemplatePart(Name = "TXTBX_FieldValue", Type = typeof(System.Windows.Controls.TextBox))]
    [TemplatePart(Name = "PART_DropDown", Type = typeof(System.Windows.Controls.Button))]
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
        /// Set only in OnApplyTemplate; stays null before the template is applied or when the
        /// template has no Button named PART_DropDown, and the mouse handlers are attached only
        /// when it is non-null.
        /// </summary>
        private Button DropDown { get; set; }
        /// <summary>
        /// Public handle to the template's value text box, assigned in OnApplyTemplate; null until
        /// then or when that part is absent.
        /// </summary>
        public TextBox MessageFieldValue { get; set; }

        /// <summary>
        /// Runs once per type, so these registrations and defaults are shared by every instance.
        /// </summary>
        static RVPlaceholderItem()
        {
            UIPropertyMetadata uip = new UIPropertyMetadata(RVPlaceholderType.PlainText);
            PlaceholderTypeProperty = DependencyProperty.Register("PlaceholderType", typeof(RVPlaceholderType), typeof(RVPlaceholderItem), uip);

            FieldNameProperty = DependencyProperty.Register("FieldName", typeof(string), typeof(RVPlaceholderItem));
            // Defaults to an empty string and binds two-way by default, so a binding to FieldValue
            // writes edits back to its source without needing Mode=TwoWay.
            FieldValueProperty = DependencyProperty.Register("FieldValue", typeof(string), typeof(RVPlaceholderItem), new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

            // Both flags default to true; their change callbacks are registered here so any logic
            // placed in them runs on every value change.
            IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(true, OnIsReadOnlyChanged));
            CanEditProperty = DependencyProperty.Register("CanEdit", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(true, OnCanEditChanged));
            ObjectIdProperty = DependencyProperty.Register("ObjectId", typeof(Guid), typeof(RVPlaceholderItem));

            IsTimerProperty = DependencyProperty.Register("IsTimer", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(false));
            IsClockProperty = DependencyProperty.Register("IsClock", typeof(bool), typeof(RVPlaceholderItem), new PropertyMetadata(false));
            TimerTypeProperty = DependencyProperty.Register("TimerType", typeof(RVTimerType), typeof(RVPlaceholderItem));
            TimeProperty = DependencyProperty.Register("Time", typeof(TimeSpan), typeof(RVPlaceholderItem));
            MeridiemProperty = DependencyProperty.Register("Meridiem", typeof(RVTimeMeridiemEnum), typeof(RVPlaceholderItem));

            CountDownProperty = DependencyProperty.Register("CountDown", typeof(TimeSpan), typeof(RVPlaceholderItem));
            CountDownStateProperty = DependencyProperty.Register("CountDownState", typeof(string), typeof(RVPlaceholderItem));
            OverRunProperty = DependencyProperty.Register("OverRun", typeof(bool), typeof(RVPlaceholderItem));

            // Defaults to true, so items are visible unless something sets this property to false.
            IsItemVisibleProperty = DependencyProperty.Register("IsItemVisible", typeof(bool), typeof(RVPlaceholderItem), new UIPropertyMetadata(true));
            // Makes WPF look up the default style keyed by this type, which is where the template
            // containing the named parts comes from.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RVPlaceholderItem), new FrameworkPropertyMetadata(typeof(RVPlaceholderItem)));
        }

        public RVPlaceholderItem()
        {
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

        /// <summary>
        /// These are set as local values every time a template is applied, so they replace any
        /// Background or Foreground set earlier, such as the LightBlue background that Clone sets.
        /// </summary>
        public override void OnApplyTemplate()
        {
            Background = Brushes.AliceBlue;
            Foreground = Brushes.Black;

            base.OnApplyTemplate();

            // The `as` casts return null rather than throwing when a part is missing or of another
            // type, which is why DropDown is null-checked before handlers are attached.
            DropDown = GetTemplateChild("PART_DropDown") as Button;
            MessageFieldValue = GetTemplateChild("TXTBX_FieldValue") as TextBox;

            if (DropDown != null) {
                // Preview events are used so these handlers run before the Button's own handling.
                DropDown.PreviewMouseLeftButtonDown += DropDown_PreviewMouseLeftButtonDown;
                DropDown.PreviewMouseRightButtonDown += DropDown_PreviewMouseRightButtonDown;
            }
        }

        /// <summary>
        /// Opens the drop-down's context menu on a left press; it first points the menu at the
        /// matching placeholder, then marks the event handled so the button does not process the
        /// press further.
        /// </summary>
        void DropDown_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DropDown.ContextMenu != null)
            {
                SetDataContext();
                DropDown.ContextMenu.IsOpen = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same behaviour as the left-button handler, so a right press opens the same menu with the
        /// same data context.
        /// </summary>
        void DropDown_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DropDown.ContextMenu != null)
            {
                SetDataContext();
                DropDown.ContextMenu.IsOpen = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs each time the menu is about to open, so the display name and data context reflect
        /// the current FieldName at that moment.
        /// </summary>
        void SetDataContext()
        {
            if (DropDown.ContextMenu != null)
            {
                // Part_DisplayName is not declared as a TemplatePart; when the template has no
                // such TextBlock, the binding step is skipped and only the data-context lookup
                // runs.
                TextBlock lbl = GetTemplateChild("Part_DisplayName") as TextBlock;

                if (lbl != null)
                {
                    // Binds the label's Text to this control's FieldName through
                    // RVStringToTimeFormatConverter, replacing any binding the label had before.
                    Binding b = new Binding();
                    b.Converter = new RVStringToTimeFormatConverter();
                    b.Source = this;
                    b.Mode = BindingMode.TwoWay;
                    b.NotifyOnSourceUpdated = true;
                    b.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    b.Path = new PropertyPath("FieldName");
                    lbl.SetBinding(TextBlock.TextProperty, b);
                }

                RVAnnouncementDocument document = RVAnnouncementDocument.GetInstance();

                if (document != null)
                {
                    // Uses the first placeholder whose FieldName is equal under ordinal,
                    // case-sensitive string comparison; with duplicate names the later ones are
                    // ignored, and when none match, both data contexts keep their previous values.
                    foreach (RVPlaceholder placeholder in document.Fields)
                    {
                        if (placeholder.FieldName == this.FieldName)
                        {
                            this.DataContext = placeholder;
                            DropDown.ContextMenu.DataContext = placeholder;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies only IsTimer, IsClock, FieldName and ObjectId; FieldValue, PlaceholderType, the
        /// timer and count-down values, and the flags keep their registered defaults, while the
        /// look (light blue fill, sky-blue 1-unit border, centred, padding 10/1) is fixed.
        /// </summary>
        public RVPlaceholderItem Clone()
        {
            RVPlaceholderItem item = new RVPlaceholderItem();
            item.IsTimer = this.IsTimer;
            item.IsClock = this.IsClock;
            item.FieldName = this.FieldName;
            item.Background = Brushes.LightBlue;
            item.BorderBrush = Brushes.LightSkyBlue;
            item.BorderThickness = new Thickness(1);
            item.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            item.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            item.Padding = new Thickness(10, 1, 10, 1);
            item.Margin = new Thickness(2);
            item.ObjectId = ObjectId;

            return item;
        }
    }
}
