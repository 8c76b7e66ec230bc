/*
 * Marks media that has transport properties.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media;

public interface ITransportMedia
{
	TransportProperties Transport
	{
		get;
	}
}
