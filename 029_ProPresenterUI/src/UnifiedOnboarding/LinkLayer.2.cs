/*
 * Lets clicks reach only the hyperlinks inside a child TextBlock. Hit testing claims a point only
 * when it lies over a link, so every other hit falls through to elements beneath. A left-button
 * release over a link runs that link's command when the command allows it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>Hosts a text whose links take clicks; hits anywhere else pass through to what lies beneath.</summary>
public sealed class LinkLayer : Decorator
{
	protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
	{
		if (LinkAt(hitTestParameters.HitPoint) is not null)
		{
			return new PointHitTestResult(this, hitTestParameters.HitPoint);
		}
		return null;
	}

	protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
	{
		base.OnMouseLeftButtonUp(e);
		if (LinkAt(e.GetPosition(this)) is { } link &&
			link.Command is { } command && command.CanExecute(link.CommandParameter))
		{
			command.Execute(link.CommandParameter);
			e.Handled = true;
		}
	}

	private Hyperlink LinkAt(Point point)
	{
		if (Child is not TextBlock text || !text.IsArrangeValid ||
			text.GetPositionFromPoint(TranslatePoint(point, text), false)?.Parent is not TextElement element)
		{
			return null;
		}
		// The text position's parent may be an inline nested inside the Hyperlink, so the element
		// one level up is checked as well.
		return element as Hyperlink ?? element.Parent as Hyperlink;
	}
}
