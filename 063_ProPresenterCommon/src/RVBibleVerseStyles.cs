/*
 * Holds two separate, mutable lists, one of string keys and one of integer indexes, each starting
 * empty. Nothing here keeps the two lists the same length.
 */
namespace ProPresenter.Common
{
    #region Using, using, there is no spoon

    using System;
    using System.Collections.Generic;

    #endregion

    public class RVBibleVerseStyles
    {
        private List<String> _styleKey = new List<String>();
        private List<Int32>  _styleIndex = new List<Int32>();
        public  List<String> StyleKey { get { return this._styleKey; } set { this._styleKey = value; } }
        public  List<Int32>  StyleIndex { get { return this._styleIndex; } set { this._styleIndex = value; } }
    }
}
