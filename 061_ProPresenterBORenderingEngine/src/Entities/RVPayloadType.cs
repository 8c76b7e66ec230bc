/*
 * Payload kinds: Unrecognized as the zero default, or RVDVDClip.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    public enum RVPayloadType
    {
        Unrecognized,
        RVDVDClip
    }
}
