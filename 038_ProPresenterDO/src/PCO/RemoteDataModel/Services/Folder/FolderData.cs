/*
 * Folder resource for type "Folder", with a parent relationship.
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Folder;

public class FolderData : PcoData<FolderAttributes, FolderRelationships>
{
    public const string TYPE_DISCRIMINATOR = "Folder";
}
