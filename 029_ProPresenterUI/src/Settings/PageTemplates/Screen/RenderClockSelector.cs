namespace ProPresenter.UI.Settings.PageTemplates.Screen {
    public class RenderClockSelector : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        internal RenderClockSelector renderClockSelector;
        public static readonly System.Windows.DependencyProperty ShowTitleProperty = System.Windows.DependencyProperty.Register("ShowTitle", typeof(bool), typeof(RenderClockSelector), new System.Windows.PropertyMetadata((object)true));
        private bool _contentLoaded;
        public bool ShowTitle {
            get {
                return (bool)(object)base.GetValue(ShowTitleProperty);
            }
            set {
                base.SetValue(ShowTitleProperty, (object)value);
            }
        }
        public RenderClockSelector() {
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "10.0.14.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocator = new System.Uri("/ProPresenter.UI;component/settings/pagetemplates/screen/renderclockselector.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent((object)this, resourceLocator);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "10.0.14.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            if (connectionId == 1) {
                renderClockSelector = (RenderClockSelector)target;
                return;
            }
            _contentLoaded = true;
        }
    }
}
