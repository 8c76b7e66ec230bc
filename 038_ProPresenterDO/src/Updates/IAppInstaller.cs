/*
 * Runs an app installation through a single parameterless Install call.
 */
namespace ProPresenter.DO.Updates;

public interface IAppInstaller
{
	void Install();
}
