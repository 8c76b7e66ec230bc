/*
 * WPF control code-behind that only declares the bindable SelectedItemName string and loads its
 * XAML layout, so a parent view can show the selected item's name here.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    /// <summary>
    /// PropSlideInspector.xaml에 대한 상호작용 논리
    /// </summary>
    public partial class PropSlideInspector : UserControl
    {
        /// <summary>
        /// Without an explicit Mode, a binding writes changes back to its source, and the value
        /// starts as an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty SelectedItemNameProperty = DependencyProperty.Register(nameof(SelectedItemName), typeof(string), typeof(PropSlideInspector), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// 선택된 아이템의 이름을 표시합니다.
        /// </summary>
        public string SelectedItemName
        {
            get { return (string)GetValue(SelectedItemNameProperty); }
            set { SetValue(SelectedItemNameProperty, value); }
        }

        public PropSlideInspector()
        {
            InitializeComponent();
        }
    }
}
