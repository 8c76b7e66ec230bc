/*
 * A Button subclass whose markup is loaded by InitializeComponent and which exposes two colour
 * dependency properties, a black background and a white shape by default, for its template to use.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.Common.Controls
{
    public partial class CloseButton : Button
    {
        /// <summary>
        /// These are registered as dependency properties so XAML styles and bindings can set them.
        /// The CLR wrappers below only forward to GetValue and SetValue, so they add no logic of
        /// their own.
        /// </summary>
        public static readonly DependencyProperty BackgroundColorProperty = DependencyProperty.Register(nameof(CloseButton.BackgroundColor), typeof(Color), typeof(CloseButton), new FrameworkPropertyMetadata(Colors.Black));
        public static readonly DependencyProperty ShapeColorProperty = DependencyProperty.Register(nameof(CloseButton.ShapeColor), typeof(Color), typeof(CloseButton), new FrameworkPropertyMetadata(Colors.White));


        public Color BackgroundColor
        {
            get
            {
                return (Color)GetValue(BackgroundColorProperty);
            }
            set
            {
                SetValue(BackgroundColorProperty, value);
            }
        }

        public Color ShapeColor
        {
            get
            {
                return (Color)GetValue(ShapeColorProperty);
            }
            set
            {
                SetValue(ShapeColorProperty, value);
            }
        }

        public CloseButton()
        {
            InitializeComponent();
        }
    }
}
