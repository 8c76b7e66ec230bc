#pragma warning disable
namespace Pro.EntityModels {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    public interface IApplicationInfo : global::Pro.EntityFramework.IEntityObject<global::Pro.EntityModels.IApplicationInfo>, global::Pro.EntityFramework.IEntityObject, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The Platform of the Slide creator.
        /// </summary>
        IApplicationInfo.Types.Platform Platform { get; set; }

        /// <summary>
        /// <para>The version of macOS used to create the slide. (Non-empty if and only if `platform == .macos`.)</para>
        /// </summary>
        global::Pro.EntityModels.IVersion PlatformVersion { get; set; }

        /// <summary>
        /// <para>The style of application which owns the created `.pro` file.</para>
        /// </summary>
        IApplicationInfo.Types.Application Application { get; set; }

        /// <summary>
        /// The specific version of the application which created the slide.
        /// </summary>
        global::Pro.EntityModels.IVersion ApplicationVersion { get; set; }

        public interface Types
        {
            /// <summary>
            /// <para>The style of application which owns the created `.pro` file.</para>
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum Application
            {
                Undefined,
                Propresenter,
                Pvp,
                Provideoserver,
                Scoreboard
            }

            /// <summary>
            /// The Platform of the Slide creator.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum Platform
            {
                Undefined,
                Macos,
                Windows
            }
        }
    }
}
