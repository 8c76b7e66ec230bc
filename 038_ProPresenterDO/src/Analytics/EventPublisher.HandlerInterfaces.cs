namespace ProPresenter.DO.Analytics;

/// <summary>
/// This interface allow analytic events to be handled in different ways.
/// </summary>
public interface IAnalyticEventHandler
{
	void AddCallbackHandler(IAnalyticsCallbackHandler handler);

	/// <summary>
	/// The @ prefix is needed because event is a C# keyword.
	/// </summary>
	void Execute(IAnalyticEvent @event);
}

public interface IAnalyticsCallbackHandler
{
	/// <summary>
	/// Properties arrive as an ordered array of name and data pairs.
	/// </summary>
	void Handle(string name, (string key, string value)[] properties);
}

public interface IAnalyticsConsole
{
	void Append(string name, string data);
}
