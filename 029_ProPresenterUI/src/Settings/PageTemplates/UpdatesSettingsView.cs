namespace ProPresenter.UI.Settings.PageTemplates {
    public class UpdatesSettingsView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        internal UpdatesSettingsView updatesSettingsView;
        internal System.Windows.Controls.ScrollViewer updatesSettingsScrollViewer;
        private bool _contentLoaded;
        public UpdatesSettingsView() {
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "10.0.14.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocator = new System.Uri("/ProPresenter.UI;component/settings/pagetemplates/updatessettingsview.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent((object)this, resourceLocator);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "10.0.14.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
            case 1:
                updatesSettingsView = (UpdatesSettingsView)target;
                return;
            case 2:
                updatesSettingsScrollViewer = (System.Windows.Controls.ScrollViewer)target;
                return;
            default:
                _contentLoaded = true;
                return;
            }
        }
    }
}
