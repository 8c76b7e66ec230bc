using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.CommonPathsWrapper
{
    /// <summary>
    /// Base is the only settable member. Every other path here is read-only.
    /// </summary>
    public interface ICommonPathsWrapper
    {
        /// <summary>
        /// Path to base of the active workspace directory
        /// </summary>
        string Base { get; set; }
        string MediaPostfix { get; }
        string ConfigurationPostfix { get; }
        string LibraryPostfix { get; }
        string ThemesPostfix { get; }
        string PlaylistPostfix { get; }
        string TemplatesPostfix { get; }
        string DefaultManagedWorkspaces { get; }
        /// <summary>
        /// Path to active media assets directory
        /// </summary> 
        string MediaAssets { get; }
        string EffectsPresets { get; }
        string TransitionPresets { get; }
        IWorkspaceCollection Workspaces { get; }
        bool WorkspacesMatchProjectedRegistry { get; }
        string Themes { get; }
        string Libraries { get; }
        /// <summary>
        /// Path to active configuration directory
        /// </summary>
        string Configuration { get; }
        void UpdateSettingsFile();
        string ManagedWorkspacePath(System.Guid localId);
    }
}
