/*
 * Holds a folder's optional parent folder reference; it is null at the top level.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Folder;

public class FolderRelationships
{
    [JsonPropertyName("parent")]
    public Relationship.SingleRelationship? Parent { get; init; }
}
