/*
 * A user control for a settings entry that leads to a child page: it shows caller-supplied content
 * and carries an ISettingsItemVM in ChildPageVM. Because CustomContent is the content property,
 * elements nested inside the control in XAML are assigned to it. A button click goes to
 * OnGotoPage, which is empty here, so a click does nothing unless a subclass overrides it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using ProPresenter.UI.ViewModels.Settings;

namespace ProPresenter.UI.Settings.PageTemplates;

[ContentProperty(nameof(CustomContent))]
public partial class ChildPageButton : UserControl
{
    public static readonly DependencyProperty CustomContentProperty =
        DependencyProperty.Register(nameof(CustomContent),
            typeof(UIElement), typeof(ChildPageButton));

    public static readonly DependencyProperty ChildPageVMProperty =
        DependencyProperty.Register(nameof(ChildPageVM),
            typeof(ISettingsItemVM), typeof(ChildPageButton));

    public UIElement CustomContent
    {
        get => (UIElement)GetValue(CustomContentProperty);
        set => SetValue(CustomContentProperty, value);
    }

    public ISettingsItemVM ChildPageVM
    {
        get => (ISettingsItemVM)GetValue(ChildPageVMProperty);
        set => SetValue(ChildPageVMProperty, value);
    }

    public ChildPageButton()
    {
        this.InitializeComponent();
    }

    private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
    {
        this.OnGotoPage();
    }

    /// <summary>
    /// Does nothing by default; this override point is the only place a click is acted on.
    /// </summary>
    protected virtual void OnGotoPage()
    {
    }
}
