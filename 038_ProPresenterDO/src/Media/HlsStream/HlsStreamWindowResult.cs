/*
 * Immutable record pairing a URL and a name with an optional duration.
 */
using Pro.Common.Time;

namespace ProPresenter.DO.Media.HlsStream {
	public sealed record HlsStreamWindowResult(
		string Url,
		string Name,
		TimeSlice Duration = default
	);
}
