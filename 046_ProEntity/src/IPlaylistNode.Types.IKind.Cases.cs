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
        }
    }
}
