/*
 * A user control for choosing a document alignment from three radio toggle buttons, with the
 * choice held in the nullable SelectedAlignment property. Clicking a button raises
 * AlignmentChanged with the current SelectedAlignment. Setting AutomationIdPrefix gives each
 * button an automation id built from that prefix, and clearing it removes those ids.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Pro.Text;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Interaction logic for DocumentAlignmentSelector.xaml
    /// </summary>
    public partial class DocumentAlignmentSelector : UserControl
    {
        /// <summary>
        /// Nullable so that a two-way binding can clear the selection. The default is Middle, and
        /// the binding is two-way unless set otherwise.
        /// </summary>
        public static readonly DependencyProperty SelectedAlignmentProperty = DependencyProperty.Register(nameof(SelectedAlignment),
                                                                                                           typeof(DocumentAlignment?),
                                                                                                           typeof(DocumentAlignmentSelector),
                                                                                                           new FrameworkPropertyMetadata(DocumentAlignment.Middle,
                                                                                                                                         FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Defaults to null, and while it is null or empty the buttons carry no automation id set
        /// by this control.
        /// </summary>
        public static readonly DependencyProperty AutomationIdPrefixProperty = DependencyProperty.Register(nameof(AutomationIdPrefix),
                                                                                                           typeof(string),
                                                                                                           typeof(DocumentAlignmentSelector),
                                                                                                           new PropertyMetadata(null, OnAutomationIdPrefixChanged));

        public DocumentAlignmentSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invoked with SelectedAlignment, which is nullable, so handlers must accept a null
        /// alignment.
        /// </summary>
        public event Action<DocumentAlignment?>? AlignmentChanged;

        public DocumentAlignment? SelectedAlignment
        {
            get => (DocumentAlignment?)GetValue(SelectedAlignmentProperty);
            set => SetValue(SelectedAlignmentProperty, value);
        }

        public string? AutomationIdPrefix
        {
            get => (string?)GetValue(AutomationIdPrefixProperty);
            set => SetValue(AutomationIdPrefixProperty, value);
        }

        /// <summary>
        /// Runs on each change of the prefix and rewrites the ids of all three buttons, so they
        /// never mix ids from an old prefix and a new one.
        /// </summary>
        private static void OnAutomationIdPrefixChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var self = (DocumentAlignmentSelector)sender;

            (RadioToggleButton button, string postfix)[] toggleButtons =
            [
                (self.TopAlignmentButton, "top"),
                (self.MiddleAlignmentButton, "middle"),
                (self.BottomAlignmentButton, "bottom"),
            ];

            var prefix = e.NewValue as string;

            foreach ((RadioToggleButton button, string postfix) in toggleButtons)
            {
                if (string.IsNullOrEmpty(prefix))
                {
                    button.ClearValue(AutomationProperties.AutomationIdProperty);
                }
                else
                {
                    // The id is the prefix, a dot and the button's name; for example the prefix
                    // "Align" gives "Align.top", "Align.middle" and "Align.bottom".
                    AutomationProperties.SetAutomationId(button, prefix + "." + postfix);
                }
            }
        }

        /// <summary>
        /// Reads SelectedAlignment when the click handler runs and passes that value on, rather
        /// than one taken from the clicked button.
        /// </summary>
        private void DocumentAlignmentRadioButtonClick(object sender, RoutedEventArgs e)
        {
            AlignmentChanged?.Invoke(SelectedAlignment);
        }
    }
}
