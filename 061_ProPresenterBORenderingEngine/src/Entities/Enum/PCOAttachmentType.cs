/*
 * Attachment kinds Image, Video and ProDoc, with None as the fourth.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum PCOAttachmentType
    {
        Image,
        Video,
        ProDoc,
        None
    }
}
