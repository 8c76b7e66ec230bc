/*
 * Popup content holding an editable preset name; its text box receives keyboard focus once the
 * content has loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector
{
	/// <summary>
	/// Defines the content to use in a Save Preset popup
	/// </summary>
	public partial class SavePresetContent : UserControl
	{
		#region Dependency Properties
		/// <summary>
		/// Binds two-way by default, so a binding on PresetName updates its source without
		/// declaring Mode.
		/// </summary>
		public static readonly DependencyProperty PresetNameProperty = DependencyProperty.Register(
			nameof(PresetName), typeof(string), typeof(SavePresetContent),
			new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		#endregion

		#region GUI provided properties
		public string PresetName {
			get { return (string)GetValue(PresetNameProperty); }
			set { SetValue(PresetNameProperty, value); }
		}
		#endregion

		public SavePresetContent()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		void OnLoaded(object sender, RoutedEventArgs e)
		{
			// Focus is requested from Loaded because the text box cannot take focus before it is
			// loaded; the returned flag is ignored.
			_ = PresetNameTb.Focus();
		}
	}
}
