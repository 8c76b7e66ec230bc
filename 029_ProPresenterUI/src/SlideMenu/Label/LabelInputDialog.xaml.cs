/*
 * A modal window that collects a label name, a colour from the default label colours and a
 * save-label flag, each held in a dependency property for the markup to bind. When loaded, it
 * preselects the first colour and focuses the text box. The OK and Cancel handlers set
 * DialogResult, which becomes the return value of ShowDialog, so a caller such as LabelHelper
 * reads the properties only after OK.
 */
using System.Linq;
using System.Windows;
using ProPresenter.DO.Label;

namespace ProPresenter.UI.SlideMenu.Label
{
    /// <summary>
    /// Interaction logic for LabelInputDialog.xaml
    /// </summary>
    public partial class LabelInputDialog : Window
    {
        public static readonly DependencyProperty NewNameProperty = DependencyProperty.Register("NewName", typeof(string), typeof(LabelInputDialog));
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(ColorInfo), typeof(LabelInputDialog));
        public static readonly DependencyProperty SaveLabelProperty = DependencyProperty.Register("SaveLabel", typeof(bool), typeof(LabelInputDialog));
        /// <summary>
        /// ShowColorOption defaults to true through its metadata; the other three properties
        /// default to null or false.
        /// </summary>
        public static readonly DependencyProperty ShowColorOptionProperty = DependencyProperty.Register("ShowColorOption", typeof(bool), typeof(LabelInputDialog), new FrameworkPropertyMetadata(true));

        public string NewName
        {
	        get { return (string) GetValue(NewNameProperty); }
	        set { SetValue(NewNameProperty, value); }
        }

        public ColorInfo SelectedColor
        {
            get { return (ColorInfo) GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public bool SaveLabel
        {
            get { return (bool)GetValue(SaveLabelProperty); }
            set { SetValue(SaveLabelProperty, value); }
        }

        public bool ShowColorOption
        {
            get { return (bool)GetValue(ShowColorOptionProperty); }
            set { SetValue(ShowColorOptionProperty, value); }
        }

        public LabelInputDialog()
        {
        	this.InitializeComponent();

            // The default label colours, each named by its colour value.
            ColorSelectionComboBox.ItemsSource = DefaultColors.DefaultLabelColors.Select(c => new ColorInfo(c, c.ToString())).ToList();

            // Selection and focus wait for Loaded, when the window's visual tree exists and can
            // take focus.
            Loaded += InputDialogLoaded;
        }

        private void InputDialogLoaded(object sender, RoutedEventArgs e)
        {
            // Index 0 picks the first default colour, so the list does not open with nothing
            // chosen.
            ColorSelectionComboBox.SelectedIndex = 0;
            LabelTextBox.Focus();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // False makes ShowDialog return false, which LabelHelper treats as no new label.
            DialogResult = false;
            Close();
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // True is the only result after which LabelHelper copies NewName, SelectedColor and
            // SaveLabel out.
            DialogResult = true;
            Close();
        }
    }
}
