/*
 * Creates capture streams that all share the audio buses and destination factory given at
 * construction.
 */
using Pro.DO.Audio;

namespace ProPresenter.DO.Capture;

public class StreamFactory : IStreamFactory
{
    private readonly ChannelSet<Bus> _buses;
    private readonly IDestinationFactory _destinationFactory;

    public StreamFactory(ChannelSet<Bus> buses, IDestinationFactory? destinationFactory = null)
    {
        _buses = buses;
        // Falls back to a new DestinationFactory when none is supplied.
        _destinationFactory = destinationFactory ?? new DestinationFactory();
    }

    public IStream CreateStream() => new Stream(_buses, _destinationFactory);
}
