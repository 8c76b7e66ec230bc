/*
 * A change-notifying collection of font replacement options that can be enumerated read-only, with
 * single and batch add and remove, plus Clear.
 */
using System;
using System.Collections.Generic;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Text;

namespace ProPresenter.DO.Import
{
    public interface IFontReplacementOptionCollection : INotifyEnumerableChanged<IFontReplacementOption>, IReadOnlyCollection<IFontReplacementOption>
    {
        /// <summary>
        /// The event argument is the concrete FontReplacementOptionCollection, not this interface.
        /// </summary>
        event Action<FontReplacementOptionCollection>? DataModified;

        void Add(IFontReplacementOption fontOption);
        void Add(IEnumerable<IFontReplacementOption> fontOptions);
        void Remove(IFontReplacementOption fontOption);
        void Remove(IEnumerable<IFontReplacementOption> fontOptions);
        public void Clear();
    }
}
