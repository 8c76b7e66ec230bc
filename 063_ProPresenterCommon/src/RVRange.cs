namespace ProPresenter.Common
{
    #region Using, using, there is no spoon

    using System;

    #endregion

    /// <summary>
    /// Location and Length are stored as given; neither is checked for negative values.
    /// </summary>
    public class RVRange
    {
        private Int32 _location, _length;

        public Int32 Location { get { return this._location; } set { this._location = value; } }
        public Int32 Length   { get { return this._length; }   set { this._length = value; } }

        public RVRange(Int32 location, Int32 length)
        {
            this._location = location;
            this._length   = length;
        }
    }
}
