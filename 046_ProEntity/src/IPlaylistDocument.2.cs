using Pro.Entity.Properties;
using System;

namespace Pro.Entity
{
    public partial interface IPlaylistDocument : IEntity, IDisposable
    {
        IObservableProperty<Types.Type> Type { get; }
        /// <summary>
        /// Top of the playlist tree; its nodes hold either child playlists or items.
        /// </summary>
        IComplexObservableProperty<IPlaylist> RootNode { get; }
        IComplexObservableProperty<IPlaylist> LiveVideoPlaylist { get; }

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
