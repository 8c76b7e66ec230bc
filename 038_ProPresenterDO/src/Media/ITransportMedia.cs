/*
 * Marks media that exposes TransportProperties through its Transport property.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media
{
	public interface ITransportMedia
	{
		TransportProperties Transport { get; }
	}
}
