/*
 * Panel view settings for the easy view. The base class is seeded from the app's EasyView values,
 * and each base change hook writes the new value back to the matching app property, so the app
 * holds the persisted state. The second base argument is fixed at true instead of being read from
 * the app.
 */
using System.Windows.Media;
using Pro.Text;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.PanelViewSettings
{
    public class EasyViewSettings : PanelViewSettingsBase
    {
        private readonly IApp _app;

        public override PanelViewType ViewType => PanelViewType.EasyView;

        public EasyViewSettings(IApp app)
            : base(app.EasyViewByGroups,
                   true,
                   app.EasyViewBackgroundColor,
                   app.EasyViewFont,
                   app.EasyViewCharacterSize,
                   app.EasyViewTextColor,
                   app.EasyViewHorizontalAlignment,
                   app.EasyViewVerticalAlignment,
                   app.EasyViewTruncatingMode,
                   app.EasyViewShowMediaActions)
        {
            _app = app;
        }

        #region PanelViewSettingsBase OVERRIDES

        protected override void OnByGroupsChanged(bool o, bool n)
        {
            // Only the new value is used; the old one is ignored, as in every hook below.
            _app.EasyViewByGroups = n;
        }

        protected override void OnBackgroundColorChanged(Color o, Color n)
        {
            _app.EasyViewBackgroundColor = n;
        }

        protected override void OnFontChanged(FontInfo o, FontInfo n)
        {
            _app.EasyViewFont = n;
        }

        protected override void OnCharacterSizeChanged(int o, int n)
        {
            _app.EasyViewCharacterSize = n;
        }

        protected override void OnTextColorChanged(Color o, Color n)
        {
            _app.EasyViewTextColor = n;
        }

        protected override void OnHorizontalAlignmentChanged(ParagraphAlignment o, ParagraphAlignment n)
        {
            _app.EasyViewHorizontalAlignment = n;
        }

        protected override void OnVerticalAlignmentChanged(DocumentAlignment o, DocumentAlignment n)
        {
            _app.EasyViewVerticalAlignment = n;
        }

        protected override void OnTruncatingModeChanged(TruncatingMode o, TruncatingMode n)
        {
            _app.EasyViewTruncatingMode = n;
        }

        /// <summary>
        /// Besides storing the new value, this raises PropertyChanged for PreviewColor so anything
        /// bound to it refreshes.
        /// </summary>
        protected override void OnShowMediaActionsChanged(bool o, bool n)
        {
            _app.EasyViewShowMediaActions = n;

            OnPropertyChanged(nameof(PreviewColor));
        }

        #endregion // PanelViewSettingsBase OVERRIDES
    }
}
