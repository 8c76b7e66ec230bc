using System.Diagnostics.CodeAnalysis;
using Bugsnag;
using Bugsnag.Payload;

namespace Pro.Reporting.BugsnagInternal
{
    /// <summary>
    ///     Version of SessionTracker that doesn't store unsent sessions or updates any lifetime statistics
    /// </summary>
    internal class NoStoreSessionTracker : ISessionTracker
    {
        /// <summary>
        /// Only the first call creates a session. Later calls keep it, so one session lasts for the
        /// process and nothing is stored.
        /// </summary>
        [MemberNotNull(nameof(CurrentSession))]
        public void CreateSession()
        {
            if (CurrentSession is null)
            {
                CurrentSession = new Session();
            }
        }

        public Session? CurrentSession { get; private set; }
    }
}
