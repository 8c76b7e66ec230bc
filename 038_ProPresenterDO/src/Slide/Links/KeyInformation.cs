/*
 * Immutable pair of a base key and a target key, stored exactly as passed to the constructor.
 */
using ProPresenter.DO.Chords;

namespace ProPresenter.DO.Slide.Links
{
    public class KeyInformation : IKeyInformation
    {
        #region Properties

        public Key BaseKey { get; }

        public Key TargetKey { get; }
        #endregion

        #region .ctor

        public KeyInformation(Key baseKey, Key targetKey)
        {
            BaseKey = baseKey;
            TargetKey = targetKey;
        }
        #endregion
    }
}
