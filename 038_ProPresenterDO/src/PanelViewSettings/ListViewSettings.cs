/*
 * Panel view settings for the list view. The base class is seeded from the app's ListView values,
 * and each base change hook writes the new value back to the app. ControlBackgroundColor is read
 * and written straight through to the app, and a handler on the app's PropertyChanged re-raises
 * its change so bindings also see updates made on the app directly. The last base argument is
 * fixed at true.
 */
using System.ComponentModel;
using System.Windows.Media;
using Pro.Text;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.PanelViewSettings
{
    public class ListViewSettings : PanelViewSettingsBase
    {
        private readonly IApp _app;

        public override PanelViewType ViewType => PanelViewType.List;

        /// <summary>
        /// No local copy is kept: reads and writes go straight to the app, and change notices
        /// arrive through app_PropertyChanged.
        /// </summary>
        public Color ControlBackgroundColor
        {
            get => _app.ListViewControlBackgroundColor;
            set => _app.ListViewControlBackgroundColor = value;
        }

        public ListViewSettings(IApp app)
            : base(app.ListViewByGroups,
                   app.ListViewUseBackgroundColor,
                   app.ListViewBackgroundColor,
                   app.ListViewFont,
                   app.ListViewCharacterSize,
                   app.ListViewTextColor,
                   app.ListViewHorizontalAlignment,
                   app.ListViewVerticalAlignment,
                   app.ListViewTruncatingMode,
                   true)
        {
            _app = app;
            // The handler is attached after _app is assigned, so changes to the app raised from
            // then on are forwarded.
            _app.PropertyChanged += app_PropertyChanged;
        }

        #region PanelViewSettingsBase OVERRIDES

        protected override void OnByGroupsChanged(bool o, bool n)
        {
            _app.ListViewByGroups = n;
        }

        protected override void OnUseBackgroundColorChanged(bool o, bool n)
        {
            _app.ListViewUseBackgroundColor = n;
        }

        protected override void OnBackgroundColorChanged(Color o, Color n)
        {
            _app.ListViewBackgroundColor = n;
        }

        protected override void OnFontChanged(FontInfo o, FontInfo n)
        {
            _app.ListViewFont = n;
        }

        protected override void OnCharacterSizeChanged(int o, int n)
        {
            _app.ListViewCharacterSize = n;
        }

        protected override void OnTextColorChanged(Color o, Color n)
        {
            _app.ListViewTextColor = n;
        }

        protected override void OnHorizontalAlignmentChanged(ParagraphAlignment o, ParagraphAlignment n)
        {
            _app.ListViewHorizontalAlignment = n;
        }

        protected override void OnVerticalAlignmentChanged(DocumentAlignment o, DocumentAlignment n)
        {
            _app.ListViewVerticalAlignment = n;
        }

        protected override void OnTruncatingModeChanged(TruncatingMode o, TruncatingMode n)
        {
            _app.ListViewTruncatingMode = n;
        }

        #endregion // PanelViewSettingsBase OVERRIDES

        private void app_PropertyChanged(object? sender, PropertyChangedEventArgs? e)
        {
            // Only this one app property is forwarded; every other app property change is ignored
            // here.
            if (e!.PropertyName == nameof(IApp.ListViewControlBackgroundColor))
            {
                OnPropertyChanged(nameof(ControlBackgroundColor));
            }
        }
    }
}
