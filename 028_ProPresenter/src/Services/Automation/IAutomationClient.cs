/*
 * Automation client contract: an observable of core events plus asynchronous calls returning an
 * AutomationEnvelope; ExecuteAsync takes an operation name and optional arguments that default to
 * null.
 */
using Pro.CoreApplication.Automation;

namespace ProPresenter.Services.Automation;

public interface IAutomationClient
{
    IObservable<AutomationCoreEvent> Events { get; }
    Task<AutomationEnvelope> AssistantCommandAsync(object command);
    Task<AutomationEnvelope> ExecuteAsync(string operation, object? args = null);
}
