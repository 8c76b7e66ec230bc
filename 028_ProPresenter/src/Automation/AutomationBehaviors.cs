/*
 * Color helpers and typed or raw request calls for named automation behaviors. Each call sends a
 * kind and arguments to the client, waits under the context's cancellation token, checks the
 * workspace through the change tracker, then unwraps the returned envelope as a typed or raw
 * result. Because the workspace check runs after the await, a request may finish before the check
 * fails.
 */
using System.Threading.Tasks;
using System.Windows.Media;
using ProPresenter.Controller.Automation;
using ProPresenter.Services.Automation;

namespace ProPresenter.Automation;

public sealed record AutomationBehaviorRequest(string Kind, object Args);

public sealed record AutomationColorBehaviorArgs(string Hex);

public sealed class AutomationBehaviors(AutomationClient client, AutomationChanges changes)
{
	private readonly AutomationClient Client = client;
	private readonly AutomationChanges Changes = changes;

	public async Task<TResult> PrepareAsync<TResult>(string kind, object args, AutomationNativeContext context)
	{
		// WaitAsync ends only the wait when the token is cancelled and does not stop the client
		// call itself.
		var envelope = await this.Client.PrepareBehaviorAsync(new AutomationBehaviorRequest(kind, args)).WaitAsync(context.CancellationToken);
		this.Changes.RequireWorkspace(context);
		return AutomationException.RequireResult<TResult>(envelope);
	}

	public async Task<Pro.CoreApplication.Automation.AutomationRawJson> PrepareRawAsync(string kind, object args, AutomationNativeContext context)
	{
		var envelope = await this.Client.PrepareBehaviorAsync(new AutomationBehaviorRequest(kind, args)).WaitAsync(context.CancellationToken);
		this.Changes.RequireWorkspace(context);
		return AutomationException.RequireObjectResult(envelope);
	}


	public async Task<Color?> OptionalColorAsync(string? hex, AutomationNativeContext context)
	{
		// A null hex returns null without a client call, while an empty string still goes through
		// RequireText.
		if (hex is null)
			return null;

		var components = await this.PrepareAsync<AutomationColorComponents>(
			"color",
			new AutomationColorBehaviorArgs(AutomationArguments.RequireText(hex, "color")),
			context);
		return AutomationArguments.ComponentColor(components);
	}

	/// <summary>
	/// Works like the overload above, except the caller supplies the key that RequireText receives
	/// instead of "color".
	/// </summary>
	public async Task<Color?> OptionalColorAsync(string? hex, string key, AutomationNativeContext context)
	{
		if (hex is null)
			return null;

		var components = await this.PrepareAsync<AutomationColorComponents>(
			"color",
			new AutomationColorBehaviorArgs(AutomationArguments.RequireText(hex, key)),
			context);
		return AutomationArguments.ComponentColor(components);
	}
}
