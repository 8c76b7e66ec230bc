/*
 * Code-behind for the theme inspector, exposing SelectedItemName as a dependency property for XAML
 * bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors {
    public partial class ThemeInspector : UserControl {
        public string SelectedItemName {
            get { return (string)GetValue(SelectedItemNameProperty); }
            set { SetValue(SelectedItemNameProperty, value); }
        }
        /// <summary>
        /// Defaults to an empty string rather than null, and binds two-way by default, so edits
        /// flow back to the source without Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty SelectedItemNameProperty =
            DependencyProperty.Register(nameof(SelectedItemName), typeof(string), typeof(ThemeInspector), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));


        public ThemeInspector() {
            InitializeComponent();
        }
    }
}
