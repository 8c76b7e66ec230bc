/*
 * Exposes an object's alpha key settings through one read-only property.
 */
namespace ProPresenter.DO.OutputConfiguration
{
    public interface IAlphaKey
    {
        BlackMagicAlphaKeySettings BlackMagicAlphaKeySettings { get; }
    }
}
