/*
 * A Button subclass with its look in XAML, given a default 24 by 24 size through metadata
 * overrides; explicitly set Width or Height still apply.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls;

public partial class EllipseAddButton : Button
{
    static EllipseAddButton()
    {
        WidthProperty.OverrideMetadata(typeof(EllipseAddButton), new FrameworkPropertyMetadata(24d));
        HeightProperty.OverrideMetadata(typeof(EllipseAddButton), new FrameworkPropertyMetadata(24d));
    }

    public EllipseAddButton()
    {
        InitializeComponent();
    }
}
