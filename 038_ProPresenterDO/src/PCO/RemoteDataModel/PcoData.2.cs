/*
 * Base type for every resource in the API's JSON, with an id, a links map and, in the generic
 * subclasses, attributes and relationships. On deserialization the "type" property selects the
 * registered subclass. An unregistered type falls back to plain PcoData, so its id and links are
 * still read but its attributes are dropped. The two generic layers let each resource declare only
 * its own attribute and relationship classes.
 */
using System.Text.Json.Serialization;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Folder;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Media;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Organization;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Plan;
using ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;
using ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Song;

namespace ProPresenter.DO.PCO.RemoteDataModel;

/// <summary>
/// Each registered discriminator must match its subclass's TYPE_DISCRIMINATOR constant; for
/// example, "Item" yields PlanItemData.
/// </summary>
[JsonPolymorphic
    (
        TypeDiscriminatorPropertyName = "type",
        UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FallBackToBaseType
    )]
[JsonDerivedType(typeof(People.Person.PersonData), People.Person.PersonData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Arrangement.ArrangementData), ArrangementData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Attachment.AttachmentData), AttachmentData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Folder.FolderData), FolderData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Media.MediaData), MediaData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Organization.OrganizationData), OrganizationData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Plan.PlanData), PlanData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.PlanItem.PlanItemData), PlanItemData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.ServiceType.ServiceTypeData), ServiceTypeData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(Services.Song.SongData), SongData.TYPE_DISCRIMINATOR)]
public class PcoData
{
    /// <summary>
    /// A missing id fails deserialization, but a null id is left out when writing, so a new
    /// resource can be sent without one.
    /// </summary>
    [JsonRequired]
    [JsonPropertyName("id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public string Id { get; init; }

    [JsonPropertyName("links")]
    public IDictionary<string, string> Links { get; init; }

    /// <summary>
    /// Returns an empty string when Links is null, rather than null.
    /// </summary>
    public string GetLinkToSelf()
    {
        return Links?["self"] ?? string.Empty;
    }
}

/// <summary>
/// Attributes is required on reading, so any typed resource without an attributes object fails to
/// deserialize.
/// </summary>
public class PcoData<TAttributes> : PcoData
{
    [JsonRequired]
    [JsonPropertyName("attributes")]
    public TAttributes Attributes { get; init; }
}

/// <summary>
/// Relationships is optional, so it stays null when the JSON has no relationships object.
/// </summary>
public class PcoData<TAttributes, TRelationships>
    : PcoData<TAttributes>
{
    [JsonPropertyName("relationships")]
    public TRelationships Relationships { get; init; }
}
