using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.UnifiedOnboarding;

// Makes hyperlinks inside a child TextBlock hit-testable through this layer and runs
// the command of the link under the pointer when the left button is released.
public sealed class LinkLayer : Decorator
{
  /// <summary>
  /// The layer itself is hit only over a hyperlink, so mouse-up reaches it there; elsewhere it is
  /// not hit.
  /// </summary>
  protected override HitTestResult? HitTestCore(PointHitTestParameters hitTestParameters)
    => LinkAt(hitTestParameters.HitPoint) is not null
      ? new PointHitTestResult(this, hitTestParameters.HitPoint)
      : null;

  protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
  {
    base.OnMouseLeftButtonUp(e);
    // The event is marked handled only when a command exists and can run with the link's
    // parameter.
    if (LinkAt(e.GetPosition(this)) is { Command: {} command } link
      && command.CanExecute(link.CommandParameter))
    {
      command.Execute(link.CommandParameter);
      e.Handled = true;
    }
  }

  private Hyperlink? LinkAt(Point point)
  {
    UIElement? content = Child;
    // Positions are looked up only after the TextBlock has been arranged.
    if (content is not TextBlock text || !content.IsArrangeValid)
      return null;
    Point inner = TranslatePoint(point, text);
    // A run nested in a link, such as Bold inside a Hyperlink, resolves through its direct parent.
    return text.GetPositionFromPoint(inner, snapToText: false)?.Parent is not TextElement element
      ? null
      : element as Hyperlink ?? element.Parent as Hyperlink;
  }
}
