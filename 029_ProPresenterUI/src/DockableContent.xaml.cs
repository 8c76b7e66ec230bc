/*
 * A titled user control that hosts a child element below an optional sub-header and extra header
 * content. Content written inside it in XAML is assigned to Child through the ContentProperty
 * attribute. Its two click handlers turn button clicks into the ToggleDock and Accept events, so
 * the surrounding host decides what docking and closing actually do.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;

namespace ProPresenter.UI
{
  [ContentProperty(nameof(Child))]
  public partial class DockableContent : UserControl, IDialogDockableContent
  {
    /// <summary>
    /// These properties are plain dependency properties with no default metadata, so Title and the
    /// element slots start as null until set or bound.
    /// </summary>
    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(DockableContent));
    public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(UIElement), typeof(DockableContent));

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public UIElement Child { get => (UIElement)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }

    /// <summary>
    /// All three events use Action with no arguments, so handlers learn only that the request
    /// happened, not which control raised it.
    /// </summary>
    public event Action ToggleDock;
    public event Action Accept;
    public event Action Cancel;

    public static readonly DependencyProperty SubHeaderProperty = DependencyProperty.Register("SubHeader", typeof(UIElement), typeof(DockableContent));

    public UIElement SubHeader { get => (UIElement)GetValue(SubHeaderProperty); set => SetValue(SubHeaderProperty, value); }

    public static readonly DependencyProperty AdditionalHeaderContentProperty = DependencyProperty.Register("AdditionalHeaderContent", typeof(UIElement), typeof(DockableContent));

    public UIElement AdditionalHeaderContent { get => (UIElement)GetValue(AdditionalHeaderContentProperty); set => SetValue(AdditionalHeaderContentProperty, value); }

    public DockableContent()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The close button raises Accept. The null-conditional call means a click does nothing when no
    /// handler is attached.
    /// </summary>
    private void Close_Click(object sender, RoutedEventArgs e)
    {
      Accept?.Invoke();
    }

    /// <summary>
    /// Docking state is not kept here; the handler only signals ToggleDock and leaves the switch to
    /// subscribers.
    /// </summary>
    private void DockUndock_Click(object sender, RoutedEventArgs e)
    {
      ToggleDock?.Invoke();
    }
  }
}
