using System.Windows.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio;

/// <summary>
/// Interaction logic for AddAudioInputOnEmpty.xaml
/// </summary>
public partial class AddAudioInputOnEmpty : UserControl
{
	public AddAudioInputOnEmpty()
	{
		// Only loads the XAML; no behavior is added in code.
		InitializeComponent();
	}
}
