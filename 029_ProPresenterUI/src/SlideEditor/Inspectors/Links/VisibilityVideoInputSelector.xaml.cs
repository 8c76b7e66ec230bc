/*
 * Code-behind for a picker that links a visibility condition to a live video input. Choosing a
 * menu item writes that input's Index into the condition's linked object. A change of
 * VideoInputIndex looks the index up in AvailableLiveVideoInputs and stores the matching name in
 * the private VideoInputName property.
 */
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Links;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for VisibilityVideoInputSelector.xaml
    /// </summary>
    public partial class VisibilityVideoInputSelector : UserControl
    {
        /// <summary>
        /// The change callback is the only trigger that refreshes VideoInputName; setting
        /// AvailableLiveVideoInputs by itself leaves the name unchanged.
        /// </summary>
        public static readonly DependencyProperty VideoInputIndexProperty =
            DependencyProperty.Register(nameof(VideoInputIndex), typeof(int), typeof(VisibilityVideoInputSelector),
                                        new FrameworkPropertyMetadata(OnVideoInputIndexChanged));

        public int VideoInputIndex
        {
            get => (int)GetValue(VideoInputIndexProperty);
            set => SetValue(VideoInputIndexProperty, value);
        }

        private static void OnVideoInputIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as VisibilityVideoInputSelector)?.UpdateVideoIname();
        }

        private static readonly DependencyProperty VideoInputNameProperty =
            DependencyProperty.Register(nameof(VideoInputName), typeof(string), typeof(VisibilityVideoInputSelector));

        private string VideoInputName
        {
            get => (string)GetValue(VideoInputNameProperty);
            set => SetValue(VideoInputNameProperty, value);
        }

        public static readonly DependencyProperty AvailableLiveVideoInputsProperty =
            DependencyProperty.Register(nameof(AvailableLiveVideoInputs), typeof(LiveVideoInputCollection), typeof(VisibilityVideoInputSelector));

        public LiveVideoInputCollection AvailableLiveVideoInputs
        {
            get => (LiveVideoInputCollection)GetValue(AvailableLiveVideoInputsProperty);
            set => SetValue(AvailableLiveVideoInputsProperty, value);
        }

        public VisibilityVideoInputSelector()
        {
            InitializeComponent();
        }

        private void SelectInput_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when the clicked MenuItem holds a LiveVideoInput and the condition's
            // linked object is a video input link; in every other case the model is left
            // untouched.
            if (sender is MenuItem menuItem &&
                menuItem.DataContext is LiveVideoInput selectedInput &&
                DataContext is VisibilityCondition context &&
                context.LinkedObject is VideoInputLinkedVisibilityObject visibilityObject)
            {
                // Writes to the model object, not to this control's VideoInputIndex, so the name
                // here changes only when that property is updated afterwards.
                visibilityObject.VideoInputIndex = selectedInput.Index;
            }
        }

        private void UpdateVideoIname()
        {
            // With inputs indexed 0 and 2, a VideoInputIndex of 2 yields the LongName of the
            // second input. An index with no match, or a null collection, yields an empty string.
            // SetCurrentValue keeps any binding on the property in place.
            SetCurrentValue(VideoInputNameProperty, AvailableLiveVideoInputs?.FirstOrDefault(n => n.Index == VideoInputIndex)?.LongName ?? string.Empty);
        }
    }
}
