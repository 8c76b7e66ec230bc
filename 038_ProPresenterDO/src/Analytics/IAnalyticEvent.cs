using System.Collections.Concurrent;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// An interface representing a serializeable event.
/// </summary>
public interface IAnalyticEvent : Pro.DO.Analytics.IAnalyticEvent
{
	/// <summary>
	/// Creates an instance of the type being serialized.
	/// </summary>
	Google.Protobuf.IMessage Serialize();
}
