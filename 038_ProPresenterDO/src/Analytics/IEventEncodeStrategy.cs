using System.Collections.Concurrent;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// A strategy used when encoding the analytics event stream.
/// </summary>
public interface IEventEncodeStrategy<T>
{
	/// <summary>
	/// One call encodes one event into whatever form T the stream uses.
	/// </summary>
	T Encode(IAnalyticEvent @event);
}
