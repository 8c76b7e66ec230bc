/*
 * Answers whether MultiTracks content is authorized for an owner by asking a core instance fetched
 * through a factory delegate, passing the tether expiration as a Unix timestamp.
 */
using System;
using Pro.Common.Utility;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.MultiTracks
{
    public sealed class CoreMultiTracksContentAuthorizer : IMultiTracksContentAuthorizer
    {
        #region Private Fields

        private readonly Func<IProCoreInstance> _core;

        #endregion

        #region Constructor

        public CoreMultiTracksContentAuthorizer(Func<IProCoreInstance> core)
        {
            _core = core;
        }

        #endregion

        #region IMultiTracksContentAuthorizer Members

        public bool IsAuthorized(string owner, DateTime tetherExpiration)
        {
            // A null core yields false instead of an exception.
            return _core()?.IsMultiTracksContentAuthorized(owner, tetherExpiration.ToUnixTimestamp()) ?? false;
        }

        #endregion
    }
}
