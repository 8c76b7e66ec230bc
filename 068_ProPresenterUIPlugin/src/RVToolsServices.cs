using System;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Callbacks the panes call into the main window with: one shared instance, filled in by the
    /// main window when it starts.
    /// </summary>
    public class RVToolsServices
    {
        private static readonly RVToolsServices _instance = new RVToolsServices();

        private RVToolsServices()
        {
        }

        public static RVToolsServices GetInstance()
        {
            return _instance;
        }

        /// <summary>Called by a library pane once its library has loaded.</summary>
        public Action LibraryLoadedFinished { get; set; }
    }
}
