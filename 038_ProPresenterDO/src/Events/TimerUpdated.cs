
/*
 * Application event record with no payload, so handlers can act only on its type.
 */
namespace ProPresenter.DO.Events
{
	public record TimerUpdated : IApplicationEvent
	{
	}
}
