/*
 * Keeps one shared browser per theme, countdown type and size, each showing a live page whose
 * address is built from the active plan's ID. Two session cookies and the active plan are stored
 * here; setting any of them pushes cookies to every open browser and reloads it, while a newly
 * opened browser gets the current cookies and page in OnOpenContainer. Activate, Deactivate and
 * GetBitmap each build a key from the same three values, so callers must pass identical arguments
 * to reach the same browser. Cookies are set before each Load.
 */
using Pro.Common.Extensions;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using ProPresenter.DO.PCO;
using System;
using System.Windows.Media.Imaging;

namespace ProPresenter.Controller.Outputs
{
    internal class PCOLiveBrowserManager : BrowserManagerBase<PCOLiveBrowserManager.BrowserKey>
    {
        /// <summary>
        /// Every generated link uses this one layout; only countdown type and theme vary per
        /// browser.
        /// </summary>
        private const PCOLiveLayout ActiveLayout = PCOLiveLayout.Video;

        private string _accountSessionCookie;
        private string _planningSessionCookie;
        private PCOPlan _activePlan;

        public string AccountSessionCookie
        {
            get => _accountSessionCookie;
            set
            {
                _accountSessionCookie = value;

                // Each setter reloads all open browsers, so setting both cookies and the plan in
                // turn reloads each browser three times.
                UpdateActiveBrowsers();
            }
        }
        public string PlanningSessionCookie
        {
            get => _planningSessionCookie;
            set
            {
                _planningSessionCookie = value;

                UpdateActiveBrowsers();
            }
        }
        public PCOPlan ActivePlan
        {
            get => _activePlan;
            set
            {
                _activePlan = value;

                UpdateActiveBrowsers();
            }
        }

        public PCOLiveBrowserManager(BrowserPool browserPool) : base(browserPool)
        {
        }

        public void Activate(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<int> size)
        {
            var key = new BrowserKey(theme, countdownType, size);
            // Activating the same combination again raises the use count instead of opening a
            // second browser.
            OpenContainer(key, size);          
        }

        protected override void OnOpenContainer(BrowserKey key, BrowserContainer container)
        {
            // A null or empty cookie is skipped rather than cleared, so a browser keeps whatever
            // it had.
            if(!string.IsNullOrEmpty(AccountSessionCookie))
            {
                container.Handle.SetCookie("https://velrerelonline.com/", ".velrerelonline.com", "_account_center_session", AccountSessionCookie);
            }

            if(!string.IsNullOrEmpty(PlanningSessionCookie))
            {
                container.Handle.SetCookie("https://velrerelonline.com/", ".velrerelonline.com", "velrerel_session", PlanningSessionCookie);
            }

            // With no plan set, no page is loaded here; the browser gets its page when ActivePlan
            // is later assigned.
            if (ActivePlan != null)
            {
                container.Handle.Load(PCOLiveLinkGenerator.Generate(ActivePlan.ID, ActiveLayout, key.CountdownType, key.Theme));
            }
        }

        public void Deactivate(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<int> size)
        {
            var key = new BrowserKey(theme, countdownType, size);
            CloseContainer(key);
        }

        public BitmapSource GetBitmap(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<int> size)
        {
            var key = new BrowserKey(theme, countdownType, size);
            return GetContainerBitmap(key);
        }

        private void UpdateActiveBrowsers()
        {
            // Held for the whole loop so containers cannot be opened or closed while they are
            // being updated.
            lock (BrowserContainers)
            {
                foreach (var b in BrowserContainers)
                {
                    // Set only on updates, not on first open; it is non-secure, not HttpOnly, on
                    // the domain without a leading dot, and holds the current UTC time in ISO 8601
                    // form with milliseconds and a trailing Z.
                    b.Value.Handle.SetCookie("https://velrerelonline.com/", "velrerelonline.com", "OptanonAlertBoxClosed", DateTime.UtcNow.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'"), false, false);

                    if (!string.IsNullOrEmpty(AccountSessionCookie))
                    {
                        b.Value.Handle.SetCookie("https://velrerelonline.com/", ".velrerelonline.com", "_account_center_session", AccountSessionCookie);
                    }

                    if (!string.IsNullOrEmpty(PlanningSessionCookie))
                    {
                        b.Value.Handle.SetCookie("https://velrerelonline.com/", ".velrerelonline.com", "velrerel_session", PlanningSessionCookie);
                    }

                    if (ActivePlan != null)
                    {
                        // Each browser reloads with its own key's countdown type and theme.
                        b.Value.Handle.Load(PCOLiveLinkGenerator.Generate(ActivePlan.ID, ActiveLayout, b.Key.CountdownType, b.Key.Theme));
                    }
                }
            }
        }

        internal class BrowserKey : IEquatable<BrowserKey>
        {
            public PCOLiveTheme Theme { get; }
            public PCOLiveCountdownType CountdownType { get; }
            public Vector2<int> Size { get; }

            private int _hashCode;

            public BrowserKey(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<int> size)
            {
                Theme = theme;
                CountdownType = countdownType;
                Size = size;

                // The hash is computed once, since all three fields are read-only after
                // construction.
                _hashCode = HashCodeHelper.GenerateHashCode(Theme, CountdownType, Size);
            }

            public override int GetHashCode()
            {
                return _hashCode;
            }

            public override bool Equals(object obj)
            {
                return obj is BrowserKey other && Equals(other);
            }

            public bool Equals(BrowserKey other)
            {
                // Compares the same three fields that feed the hash, so equal keys land in the
                // same dictionary slot.
                return Theme == other.Theme && CountdownType == other.CountdownType && Size == other.Size;
            }

            public static bool operator ==(BrowserKey lhs, BrowserKey rhs) => lhs.NullableEquals(rhs);
            public static bool operator !=(BrowserKey lhs, BrowserKey rhs) => !lhs.NullableEquals(rhs);
        }
    }
}
