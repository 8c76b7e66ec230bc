/*
 * Exposes a build inspector view model and a collection of builds as bindable properties, so that
 * the control's markup can bind to them. It also lets code in the same assembly use the
 * GroupBorder element as a visual indicator for the group. Apart from loading its markup, the
 * control holds no logic.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.SlideEditor.Inspectors.Builds
{
    public partial class BuildGroup : UserControl
    {
        public static readonly DependencyProperty BuildVMProperty =
            DependencyProperty.Register("BuildVM", typeof(IBuildInspectorVM), typeof(BuildGroup));

        public IBuildInspectorVM BuildVM
        {
            get { return (IBuildInspectorVM)GetValue(BuildVMProperty); }
            set { SetValue(BuildVMProperty, value); }
        }

        public static readonly DependencyProperty BuildsProperty =
            DependencyProperty.Register("Builds", typeof(ObservableCollection<IBuild>), typeof(BuildGroup));

        public ObservableCollection<IBuild> Builds
        {
            get { return (ObservableCollection<IBuild>)GetValue(BuildsProperty); }
            set { SetValue(BuildsProperty, value); }
        }

        /// <summary>
        /// Internal only, this returns the markup element named GroupBorder, which exists once
        /// InitializeComponent has run.
        /// </summary>
        internal UIElement IndicatorElement => GroupBorder;

        public BuildGroup()
        {
            this.InitializeComponent();
        }
    }
}
