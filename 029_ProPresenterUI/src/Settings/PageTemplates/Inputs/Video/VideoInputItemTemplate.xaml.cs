using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video;

/// <summary>
/// Interaction logic for VideoInputItemTemplate.xaml
/// </summary>
public class VideoInputItemTemplate : InputListItemTemplate
{
    /// <summary>
    /// Not partial and calls no InitializeComponent; this type adds nothing beyond its base.
    /// </summary>
    public VideoInputItemTemplate()
    {
    }
}
