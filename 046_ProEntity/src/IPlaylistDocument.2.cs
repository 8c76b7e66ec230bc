using Pro.Entity.Properties;
using System;

namespace Pro.Entity
{
    public partial interface IPlaylistDocument : IEntity, IDisposable
    {
        IObservableProperty<Types.Type> Type { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no RootNode
        /// <summary>
        /// Top of the playlist tree; its nodes hold either child playlists or items.
        /// </summary>
        IComplexObservableProperty<IPlaylist> RootNode { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no LiveVideoPlaylist
        IComplexObservableProperty<IPlaylist> LiveVideoPlaylist { get; }
#endif

        public partial class Types
        {
            /// <summary>
            /// Kinds of playlist document; Unknown is the first value and so the default for an
            /// unset enum.
            /// </summary>
            public enum Type
            {
                Unknown,
                Presentation,
                Media,
                Audio,
            }
        }
    }
}
