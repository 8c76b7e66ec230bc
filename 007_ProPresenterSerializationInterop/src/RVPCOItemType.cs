/*
 * Item kinds with the PCO prefix, from Plan (0) to Key (5).
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVPCOItemType
	{
		Plan,
		Header,
		Song,
		Media,
		Arrangement,
		Key
	}
}
