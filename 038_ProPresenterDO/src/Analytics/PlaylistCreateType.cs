/*
 * Kind of playlist created: general, PCO, group or template.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PlaylistCreateType
	{
		General,
		PCO,
		Group,
		Template,
	}
}
