using System.Windows;
using System.Windows.Controls;
using Pro.DO.Audio;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio;

/// <summary>
/// Interaction logic for AudioInputItemTemplate.xaml
/// </summary>
public class AudioInputItemTemplate : InputListItemTemplate
{
    /// <summary>
    /// Like the video template, this adds nothing beyond InputListItemTemplate.
    /// </summary>
    public AudioInputItemTemplate()
    {
    }
}
