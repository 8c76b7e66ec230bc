/*
 * User control whose constructor only builds the content declared in its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Templates;

public partial class TemplateSlideMenuItem : UserControl
{
    public TemplateSlideMenuItem()
    {
        InitializeComponent();
    }
}
