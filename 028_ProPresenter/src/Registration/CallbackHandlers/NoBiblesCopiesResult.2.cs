/*
 * Lists three outcomes, Manage, Purchase and Cancel; Manage is 0 and so is the default value.
 */
namespace ProPresenter.Registration.CallbackHandlers
{
	public enum NoBiblesCopiesResult
	{
		Manage,
		Purchase,
		Cancel
	}
}
