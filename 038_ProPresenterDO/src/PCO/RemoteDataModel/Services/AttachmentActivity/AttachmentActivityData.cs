/*
 * Attachment activity resource, with the discriminator "AttachmentActivity".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.AttachmentActivity;

public class AttachmentActivityData : PcoData<AttachmentActivityAttributes>
{
    public const string TYPE_DISCRIMINATOR = "AttachmentActivity";
}
