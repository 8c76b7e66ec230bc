/*
 * Pairs a media type with an untyped list of items so both travel as one value; as a struct, each
 * copy holds its own fields, but copies share the same list reference.
 */
using System.Collections;

namespace ProPresenter.UI.Tools
{
    public struct MediaData
    {
        private MediaType _mediaType;

        private IList _collection;

        public MediaType MediaType
        {
            get
            {
                return this._mediaType;
            }
            set
            {
                this._mediaType = value;
            }
        }

        public IList Collection
        {
            get
            {
                return this._collection;
            }
            set
            {
                this._collection = value;
            }
        }
    }
}
