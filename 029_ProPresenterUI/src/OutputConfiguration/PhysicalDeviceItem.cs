/*
 * A WPF control for one physical device, which registers two dependency properties so its XAML and
 * the parent view can bind to them: the device itself and a command that takes a device. The
 * code-behind has no other state or logic.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Components;

namespace ProPresenter.UI.OutputConfiguration
{
    /// <summary>
    /// Interaction logic for PhysicalDeviceItem.xaml
    /// </summary>
    public partial class PhysicalDeviceItem : UserControl
    {
        /// <summary>
        /// Registered with no default metadata, so it reads null until a value is bound or set.
        /// </summary>
        public static readonly DependencyProperty TargetScreenProperty =
            DependencyProperty.Register(nameof(TargetScreen), typeof(PhysicalDevice), typeof(PhysicalDeviceItem));

        public static readonly DependencyProperty IdentifyScreenCommandProperty =
            DependencyProperty.Register(nameof(IdentifyScreenCommand), typeof(ICommand<PhysicalDevice>), typeof(PhysicalDeviceItem));

        public PhysicalDeviceItem()
        {
            InitializeComponent();
        }

        public PhysicalDevice TargetScreen
        {
            get { return (PhysicalDevice)GetValue(TargetScreenProperty); }
            set { SetValue(TargetScreenProperty, value); }
        }

        public ICommand<PhysicalDevice> IdentifyScreenCommand
        {
            get { return (ICommand<PhysicalDevice>)GetValue(IdentifyScreenCommandProperty); }
            set { SetValue(IdentifyScreenCommandProperty, value); }
        }
    }
}
