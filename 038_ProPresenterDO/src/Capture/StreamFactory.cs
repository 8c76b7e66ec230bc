/*
 * Creates streams that share one set of audio buses and one destination factory, using a new
 * DestinationFactory if none is passed.
 */
namespace ProPresenter.DO.Capture;
using Pro.Common.Utility;
using Pro.DO.Audio;

public class StreamFactory(
	ChannelSet<Bus> buses,
	IDestinationFactory? destinationFactory = null
) : IStreamFactory {

	readonly ChannelSet<Bus> _buses = buses;
	readonly IDestinationFactory _destinationFactory = destinationFactory ?? new DestinationFactory();

	public IStream CreateStream() =>
		new Stream(_buses, _destinationFactory);
}
