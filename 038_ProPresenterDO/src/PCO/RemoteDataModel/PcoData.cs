/*
 * Polymorphic base for every resource in the API: the JSON "type" field selects the derived class.
 * A type with no registered mapping deserializes as plain PcoData, keeping only its id and links.
 * The generic subclasses add typed attributes, which are required, and optional typed
 * relationships.
 */
using System.Text.Json.Serialization;
using ProPresenter.DO.PCO.RemoteDataModel.People.Person;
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

[JsonPolymorphic(
    TypeDiscriminatorPropertyName = "type",
    UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FallBackToBaseType)]
[JsonDerivedType(typeof(PersonData), "Person")]
[JsonDerivedType(typeof(ArrangementData), "Arrangement")]
[JsonDerivedType(typeof(AttachmentData), "Attachment")]
[JsonDerivedType(typeof(FolderData), "Folder")]
[JsonDerivedType(typeof(MediaData), "Media")]
[JsonDerivedType(typeof(OrganizationData), "Organization")]
[JsonDerivedType(typeof(PlanData), PlanData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(PlanItemData), PlanItemData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(ServiceTypeData), ServiceTypeData.TYPE_DISCRIMINATOR)]
[JsonDerivedType(typeof(SongData), SongData.TYPE_DISCRIMINATOR)]
public class PcoData
{
    [JsonPropertyName("id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonRequired]
    public string? Id { get; init; }

    [JsonPropertyName("links")]
    public IDictionary<string, string>? Links { get; init; }

    public string GetLinkToSelf()
    {
        return Links?["self"] ?? string.Empty;
    }
}

public class PcoData<TAttributes>
    : PcoData
{
    [JsonPropertyName("attributes")]
    [JsonRequired]
    public required TAttributes Attributes { get; init; }
}

public class PcoData<TAttributes, TRelationships>
    : PcoData<TAttributes>
{
    [JsonPropertyName("relationships")]
    public TRelationships? Relationships { get; init; }
}
