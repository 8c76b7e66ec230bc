/*
 * Contract for anything that adds its own operations to an automation operation registry.
 */
namespace ProPresenter.Controller.Automation;

public interface IAutomationOperations
{
    void Register(AutomationOperationRegistry registry);
}
