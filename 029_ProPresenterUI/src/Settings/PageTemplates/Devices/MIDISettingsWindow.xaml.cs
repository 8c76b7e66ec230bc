using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public partial class MIDISettingsWindow : ChromedWindow { public MIDISettingsWindow() { InitializeComponent(); } } }
