/*
 * Declares a bool check of whether two directory paths share file-system identity.
 */
namespace ProPresenter.Data.DocumentData
{
	public interface IDirectoryIdentityComparer
	{
		bool HaveSameFileSystemIdentity(string firstDirectory, string secondDirectory);
	}
}
