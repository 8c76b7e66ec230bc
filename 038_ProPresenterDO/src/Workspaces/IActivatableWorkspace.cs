/*
 * Lets a workspace be switched active or inactive through a set-only property.
 */
namespace ProPresenter.DO.Workspaces;

public interface IActivatableWorkspace
{
	bool Active { set; }
}
