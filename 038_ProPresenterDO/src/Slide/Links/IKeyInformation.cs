/*
 * A read-only pair of keys from the chords model: base and target.
 */
using ProPresenter.DO.Chords;

namespace ProPresenter.DO.Slide.Links
{
    public interface IKeyInformation
    {
        Key BaseKey { get; }

        Key TargetKey { get; }
    }
}
