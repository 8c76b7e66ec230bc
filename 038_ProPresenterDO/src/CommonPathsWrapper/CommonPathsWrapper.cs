using System;

namespace ProPresenter.DO.CommonPathsWrapper
{
    /// <summary>
    /// Instance wrapper over the static CommonPaths so callers can depend on ICommonPathsWrapper
    /// and swap in another implementation; every member except the postfixes (fixed folder names)
    /// reads or writes the shared static state.
    /// </summary>
    public class CommonPathsWrapper : ICommonPathsWrapper
    {
        /// <summary>
        /// Setting Base writes the shared static value, affecting every other user of CommonPaths.
        /// </summary>
        public string Base { get => CommonPaths.Base; set => CommonPaths.Base = value; }
        /// <summary>
        /// Fixed literals here, not read from CommonPaths, so changing Base never changes them.
        /// </summary>
        public string MediaPostfix => "Media";
        public string ConfigurationPostfix => "Configuration";
        public string LibraryPostfix => CommonPaths.LibraryPostfix;
        public string ThemesPostfix => CommonPaths.ThemesPostfix;
        public string PlaylistPostfix => CommonPaths.PlaylistPostfix;
        public string TemplatesPostfix => CommonPaths.TemplatesPostfix;
        public string DefaultManagedWorkspaces => CommonPaths.DefaultManagedWorkspaces;
        public string MediaAssets => CommonPaths.MediaAssets;
        public string EffectsPresets => CommonPaths.EffectsPresets;
        public string TransitionPresets => CommonPaths.TransitionPresets;
        public Workspaces.IWorkspaceCollection Workspaces => CommonPaths.Workspaces;
        public bool WorkspacesMatchProjectedRegistry => CommonPaths.WorkspacesMatchProjectedRegistry;
        public string Themes => CommonPaths.Themes;
        public string Libraries => CommonPaths.Libraries;
        public string Configuration => CommonPaths.Configuration;
        public void UpdateSettingsFile() => CommonPaths.UpdateSettingsFile();
        public string ManagedWorkspacePath(Guid localId) => CommonPaths.ManagedWorkspacePath(localId);
    }
}
