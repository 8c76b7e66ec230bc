
/*
 * Empty application event record; its type alone is the signal, and all instances compare equal.
 */
namespace ProPresenter.DO.Events
{
    public record StageLayoutsSynchronized : IApplicationEvent
	{
	}
}
