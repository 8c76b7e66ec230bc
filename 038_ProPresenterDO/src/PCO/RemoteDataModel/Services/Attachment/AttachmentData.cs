/*
 * Attachment resource for type "Attachment", with attachable relationship data.
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;

public class AttachmentData : PcoData<AttachmentAttributes, AttachmentRelationships>
{
    public const string TYPE_DISCRIMINATOR = "Attachment";
}
