/*
 * Data object for one RSS item, with a title and a description.
 */
using Pro.Serialization.Control;
using System;
using System.Diagnostics;

namespace ProPresenter.DO.RSS
{
    [DebuggerDisplay("{Title,nq}")]
    public class Item
    {
        /// <summary>
        /// Both strings start empty rather than null, unlike Channel's nullable fields.
        /// </summary>
        [Child]
        [Alias("title", typeof(string))]
        public string Title { get; set; } = String.Empty;

        [Child]
        [Alias("description", typeof(string))]
        public string Description { get; set; } = String.Empty;
    }
}
