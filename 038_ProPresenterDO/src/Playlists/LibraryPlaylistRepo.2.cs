/*
 * Exposes the library playlist collection held by DataVault through the ILibraryPlaylistRepo
 * interface, so callers read LibraryPlaylists instead of reaching DataVault themselves.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.DataVault;
using Pro.Common.Extensions;
using Pro.Common.FeatureFlag;
using Pro.Common.Tasks;
using Pro.Data.Entities.Contracts.Read;
using Pro.Data.Entities.Contracts.Requests;
using Pro.Data.Entities.Contracts.Requests.Playlists;
using Pro.Data.Entities.Contracts.Write;
using Pro.DO.Cache;
using Pro.DO.Collections;
using Pro.DO.Exceptions;
using Pro.DO.Media;
using Pro.DO.Notifications;
using Pro.DO.Persistence;
using Pro.DO.Serialization;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using ProPresenter.DO.Application;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Exceptions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messaging;
using ProPresenter.DO.Select;
using ProPresenter.DO.Services;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// A repo that wraps DataVault data sources to keep the DataVault "hidden" from other code.
    /// </summary>
    public class LibraryPlaylistRepo : ILibraryPlaylistRepo
    {
        /// <summary>
        /// Expression-bodied, so DataVault is read again on every access instead of being cached;
        /// callers always get whatever collection DataVault holds at the moment of the call.
        /// </summary>
        public LibraryPlaylistCollection LibraryPlaylists => DataVault.LibraryPlaylistCollection;
    }
}
