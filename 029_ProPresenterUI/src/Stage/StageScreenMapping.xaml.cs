/*
 * Declares the bindable inputs of the screen-to-layout mapping view: the map itself, the available
 * layout cues, the stage screens and the AddBlankItem flag. Each is a WPF dependency property
 * registered against StageScreenMapping, so although four of them share names with
 * StageDisplayControl's, they hold separate values. The code-behind adds no logic beyond loading
 * its XAML.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Stage
{    
    /// <summary>
    /// Interaction logic for StageScreenMapping.xaml
    /// </summary>
    public partial class StageScreenMapping : UserControl
    {
        /// <summary>
        /// All four registrations pass no metadata, so the map and both collections default to null
        /// and AddBlankItem to false until bound.
        /// </summary>
        public static readonly DependencyProperty ScreenLayoutMapProperty = DependencyProperty.Register("ScreenLayoutMap", typeof(StageScreenLayoutMap), typeof(StageScreenMapping));
        public static readonly DependencyProperty StageLayoutsProperty = DependencyProperty.Register("StageLayouts", typeof(IEnumerable<SlideCue>), typeof(StageScreenMapping));
        public static readonly DependencyProperty StageScreensProperty = DependencyProperty.Register("StageScreens", typeof(IEnumerable<ScreenArrangementBase>), typeof(StageScreenMapping));
        public static readonly DependencyProperty AddBlankItemProperty = DependencyProperty.Register("AddBlankItem", typeof(bool), typeof(StageScreenMapping));

        /// <summary>
        /// Bindings bypass these wrappers and use GetValue/SetValue directly, so code added to a
        /// setter would not run for bound values.
        /// </summary>
        public StageScreenLayoutMap ScreenLayoutMap
        {
            get { return (StageScreenLayoutMap)GetValue(ScreenLayoutMapProperty); }
            set { SetValue(ScreenLayoutMapProperty, value); }
        }

        public IEnumerable<SlideCue> StageLayouts
        {
            get { return (IEnumerable<SlideCue>)GetValue(StageLayoutsProperty); }
            set { SetValue(StageLayoutsProperty, value); }
        }

        public IEnumerable<ScreenArrangementBase> StageScreens
        {
            get { return (IEnumerable<ScreenArrangementBase>)GetValue(StageScreensProperty); }
            set { SetValue(StageScreensProperty, value); }
        }

        public bool AddBlankItem
        {
            get { return (bool)GetValue(AddBlankItemProperty); }
            set { SetValue(AddBlankItemProperty, value); }
        }

        public StageScreenMapping()
        {
            InitializeComponent();
        }        
    }
}
