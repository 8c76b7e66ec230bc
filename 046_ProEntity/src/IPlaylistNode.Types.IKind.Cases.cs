using Pro.Entity.Properties;

namespace Pro.Entity;

// The node kind union's cases as their own types, each a property holding its payload (the case
// classes in IPlaylistNode.cs), as the merged playlist tree reads them.
public partial interface IPlaylistNode
{
    public partial class Types
    {
        public partial interface IKind
        {
            public interface IGroup : IKind, IObservableProperty<IPlaylistNode.Types.IGroup> { }

            public interface IPlaylist : IKind, IObservableProperty<IPlaylistNode.Types.IPlaylist> { }

            internal partial class Group : IGroup { }

            internal partial class Playlist : IPlaylist { }

            public interface IItem : IKind, IObservableProperty<IPlaylistNode.Types.IItem> { }

            internal partial class Item : IItem { }
        }

        // The playlist's link data union: the smart-folder and plan cases as properties holding their payload.
        public partial interface IPlaylist
        {
            public partial class Types
            {
                public partial interface ILinkData
                {
                    public interface ISmartDirectory : ILinkData, IEntity, IObservableProperty<global::Pro.Entity.IPlaylist.Types.IFolderDirectory> { }

                    internal partial class SmartDirectory : ISmartDirectory { }

                    public interface IPcoPlan : ILinkData, IEntity, IObservableProperty<IVelreRelPlan> { }

                    internal partial class PcoPlan : IPcoPlan { }
                }
            }
        }

        // The node item's type union cases, like IPlaylistItem's item type cases.
        public partial interface IItem
        {
            public partial class Types
            {
                public partial interface IItemType
                {
                    public interface IHeader : IItemType, IObservableProperty<IPlaylistItem.Types.IHeader> { }

                    public interface IPresentation : IItemType, IObservableProperty<IPlaylistItem.Types.IPresentation> { }

                    public interface ICue : IItemType, IObservableProperty<global::Pro.Entity.ICue> { }

                    public interface IVelreRel : IItemType, IObservableProperty<IPlaylistItem.Types.IVelreRel> { }

                    public interface IPlaceholder : IItemType, IObservableProperty<IPlaylistItem.Types.IPlaceholder> { }

                    internal partial class Header : IHeader { }

                    internal partial class Presentation : IPresentation { }

                    internal partial class Cue : ICue { }

                    internal partial class VelreRel : IVelreRel { }

                    internal partial class Placeholder : IPlaceholder { }
                }
            }
        }
    }
}
