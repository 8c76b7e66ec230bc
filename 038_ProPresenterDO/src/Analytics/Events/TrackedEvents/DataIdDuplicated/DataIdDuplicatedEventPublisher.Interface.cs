/*
 * Reports how many duplicated ids were found for presentations or media.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated
{
	public enum DataType
	{
		Presentation,
		Media
	}

	public interface IDataIdDuplicatedEventPublisher
	{
		void Publish(DataType type, int count);
	}
}
