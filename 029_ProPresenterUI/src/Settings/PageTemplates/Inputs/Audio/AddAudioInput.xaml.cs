/*
 * Code-behind for the add-audio-input view, whose constructor only loads its XAML-defined content.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio;

/// <summary>
/// Interaction logic for AddAudioInput.xaml
/// </summary>
public partial class AddAudioInput : UserControl
{
	public AddAudioInput()
	{
		InitializeComponent();
	}
}
