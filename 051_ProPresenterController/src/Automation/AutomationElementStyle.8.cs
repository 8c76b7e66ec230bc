namespace ProPresenter.Controller.Automation;

public static partial class AutomationElementStyle
{
}
