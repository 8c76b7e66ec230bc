/*
 * Creates an app installer for a file given by name.
 */
namespace ProPresenter.DO.Updates;

public interface IAppInstallerFactory
{
	IAppInstaller Create(string fileName);
}
