/*
 * Holds the resource an attachment belongs to; it is null when absent.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;

public class AttachmentRelationships
{
    [JsonPropertyName("attachable")]
    public Relationship.SingleRelationship? Attachable { get; init; }
}
