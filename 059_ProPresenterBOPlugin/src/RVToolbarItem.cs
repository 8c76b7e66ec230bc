using System.Runtime.Serialization;
using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// One entry of the toolbar, stored with the toolbar document.
    /// </summary>
    [DataContract]
    public class RVToolbarItem
    {
        public RVToolbarItem(RVToolbarItemType itemType)
        {
            ItemType = itemType;
        }

        public RVToolbarItem(RVToolbarItemType itemType, bool keepItemVisible)
            : this(itemType)
        {
            KeepItemVisible = keepItemVisible;
        }

        [DataMember]
        public RVToolbarItemType ItemType { get; set; }

        /// <summary>Whether the item stays shown when the toolbar is too narrow for all items.</summary>
        [DataMember]
        public bool KeepItemVisible { get; set; }
    }
}
