/*
 * Contract that answers whether two directory paths share the same file-system identity.
 */
namespace ProPresenter.Data.DocumentData;

public interface IDirectoryIdentityComparer
{
    bool HaveSameFileSystemIdentity(string firstDirectory, string secondDirectory);
}
