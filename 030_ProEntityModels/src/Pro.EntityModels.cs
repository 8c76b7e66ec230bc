using System.CodeDom.Compiler;

#nullable enable

namespace Pro.EntityModels
{
    /// <summary>
    /// Represents a document
    /// </summary>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class ProPresenterWorkspace : Pro.EntityFramework.Impl.DocumentBase, Pro.EntityModels.IProPresenterWorkspace
    {
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IProPresenterScreen> ProScreens { get; }

        /// <summary>
        /// A collection of audience look presets
        /// </summary>
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IProAudienceLook> AudienceLooks { get; }

        public Pro.EntityModels.IProAudienceLook? LiveAudienceLook
        {
            get => GetEntity<Pro.EntityModels.IProAudienceLook>(nameof(LiveAudienceLook));
            set => SetEntity<Pro.EntityModels.IProAudienceLook>(nameof(LiveAudienceLook), value);
        }

        /// <summary>
        /// A collection of masks linked to screens and slides
        /// </summary>
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IProMask> Masks { get; }

        /// <summary>
        /// A collection of video inputs saved with the library
        /// </summary>
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IVideoInput> Videoinputs { get; }

        /// <summary>
        /// A collection of stage layouts mapped to screens
        /// </summary>
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IStage.Types.IScreenAssignment> StageLayoutMappings { get; }

        /// <summary>
        /// The settings document for audio on a system
        /// </summary>
        public Pro.EntityModels.IAudio.Types.ISettingsDocument? AudioSettings
        {
            get => GetEntity<Pro.EntityModels.IAudio.Types.ISettingsDocument>(nameof(AudioSettings));
            set => SetEntity<Pro.EntityModels.IAudio.Types.ISettingsDocument>(nameof(AudioSettings), value);
        }

        public string SelectedLibraryName
        {
            get => GetString(nameof(SelectedLibraryName));
            set => SetValue(nameof(SelectedLibraryName), value);
        }

        /// <summary>
        /// The settings document for recording on a system
        /// </summary>
        public Pro.EntityModels.IRecording.Types.ISettingsDocument? RecordSettings
        {
            get => GetEntity<Pro.EntityModels.IRecording.Types.ISettingsDocument>(nameof(RecordSettings));
            set => SetEntity<Pro.EntityModels.IRecording.Types.ISettingsDocument>(nameof(RecordSettings), value);
        }

        /// <summary>
        /// The setup type of digital audio
        /// </summary>
        public Pro.EntityModels.IDigitalAudio.Types.ISetup? DigitalAudioSetup
        {
            get => GetEntity<Pro.EntityModels.IDigitalAudio.Types.ISetup>(nameof(DigitalAudioSetup));
            set => SetEntity<Pro.EntityModels.IDigitalAudio.Types.ISetup>(nameof(DigitalAudioSetup), value);
        }

        /// <summary>
        /// The list of inputs for audio vu meters
        /// </summary>
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IAudioInput> AudioInputs { get; }

        /// <summary>
        /// Length between when the audioinputs are updated.
        /// </summary>
        public double AudioInputTransitionTime
        {
            get => GetDouble(nameof(AudioInputTransitionTime));
            set => SetValue(nameof(AudioInputTransitionTime), value);
        }

        public ProPresenterWorkspace(bool enableCRDT) : base(enableCRDT)
        {
            ProScreens = CreateCollection<Pro.EntityModels.IProPresenterScreen>(nameof(ProScreens));
            AudienceLooks = CreateCollection<Pro.EntityModels.IProAudienceLook>(nameof(AudienceLooks));
            Masks = CreateCollection<Pro.EntityModels.IProMask>(nameof(Masks));
            Videoinputs = CreateCollection<Pro.EntityModels.IVideoInput>(nameof(Videoinputs));
            StageLayoutMappings = CreateCollection<Pro.EntityModels.IStage.Types.IScreenAssignment>(nameof(StageLayoutMappings));
            AudioInputs = CreateCollection<Pro.EntityModels.IAudioInput>(nameof(AudioInputs));
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName) => propName switch
        {
            nameof(ProScreens) => "pro_screens__1",
            nameof(AudienceLooks) => "audience_looks__2",
            nameof(LiveAudienceLook) => "live_audience_look__3",
            nameof(Masks) => "masks__4",
            nameof(Videoinputs) => "videoInputs__5",
            nameof(StageLayoutMappings) => "stage_layout_mappings__6",
            nameof(AudioSettings) => "audio_settings__7",
            nameof(SelectedLibraryName) => "selected_library_name__8",
            nameof(RecordSettings) => "record_settings__9",
            nameof(DigitalAudioSetup) => "digital_audio_setup__10",
            nameof(AudioInputs) => "audio_inputs__11",
            nameof(AudioInputTransitionTime) => "audio_input_transition_time__12",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };

        protected override string? KeyToPropName(string key) => key switch
        {
            "pro_screens__1" => nameof(ProScreens),
            "audience_looks__2" => nameof(AudienceLooks),
            "live_audience_look__3" => nameof(LiveAudienceLook),
            "masks__4" => nameof(Masks),
            "videoInputs__5" => nameof(Videoinputs),
            "stage_layout_mappings__6" => nameof(StageLayoutMappings),
            "audio_settings__7" => nameof(AudioSettings),
            "selected_library_name__8" => nameof(SelectedLibraryName),
            "record_settings__9" => nameof(RecordSettings),
            "digital_audio_setup__10" => nameof(DigitalAudioSetup),
            "audio_inputs__11" => nameof(AudioInputs),
            "audio_input_transition_time__12" => nameof(AudioInputTransitionTime),
            _ => null,
        };

        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
        {
            nameof(SelectedLibraryName) => value as string,
            nameof(AudioInputTransitionTime) => value as double?,
            nameof(ProScreens) => new Pro.EntityModels.ProPresenterScreen(enableCRDT),
            nameof(AudienceLooks) => new Pro.EntityModels.ProAudienceLook(enableCRDT),
            nameof(LiveAudienceLook) => new Pro.EntityModels.ProAudienceLook(enableCRDT),
            nameof(Masks) => new Pro.EntityModels.ProMask(enableCRDT),
            nameof(Videoinputs) => new Pro.EntityModels.VideoInput(enableCRDT),
            nameof(StageLayoutMappings) => new Pro.EntityModels.Stage.Types.ScreenAssignment(enableCRDT),
            nameof(AudioSettings) => new Pro.EntityModels.Audio.Types.SettingsDocument(enableCRDT),
            nameof(RecordSettings) => new Pro.EntityModels.Recording.Types.SettingsDocument(enableCRDT),
            nameof(DigitalAudioSetup) => new Pro.EntityModels.DigitalAudio.Types.Setup(enableCRDT),
            nameof(AudioInputs) => new Pro.EntityModels.AudioInput(enableCRDT),
            _ => null,
        };
    }

    /// <summary>
    /// A playlist template document
    /// </summary>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class PlaylistTemplate : Pro.EntityFramework.Impl.DocumentBase, Pro.EntityModels.IPlaylistTemplate
    {
        /// <summary>
        /// The templates
        /// </summary>
        public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IPlaylistTemplate.Types.ITemplate> Templates { get; }

        public PlaylistTemplate(bool enableCRDT) : base(enableCRDT)
        {
            Templates = CreateCollection<Pro.EntityModels.IPlaylistTemplate.Types.ITemplate>(nameof(Templates));
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName) => propName switch
        {
            nameof(Templates) => "templates__1",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };

        protected override string? KeyToPropName(string key) => key switch
        {
            "templates__1" => nameof(Templates),
            _ => null,
        };

        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
        {
            nameof(Templates) => new Types.Template(enableCRDT),
            _ => null,
        };

        internal interface Types
        {
            /// <summary>
            /// The collection of templates
            /// </summary>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Template : Pro.EntityFramework.Impl.EntityBase<Pro.EntityModels.IPlaylistTemplate.Types.ITemplate>, Pro.EntityModels.IPlaylistTemplate.Types.ITemplate
            {
                /// <summary>
                /// The name fo the template
                /// </summary>
                public string Name
                {
                    get => GetString(nameof(Name));
                    set => SetValue(nameof(Name), value);
                }

                /// <summary>
                /// The items that are associated with this template
                /// </summary>
                public Pro.EntityFramework.ICollectionField<Pro.EntityModels.IPlaylistItem> PlaylistItems { get; }

                public Template(bool enableCRDT) : base(enableCRDT, () => new Template(enableCRDT))
                {
                    PlaylistItems = CreateCollection<Pro.EntityModels.IPlaylistItem>(nameof(PlaylistItems));
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(Name) => "name__1",
                    nameof(PlaylistItems) => "playlist_items__2",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "name__1" => nameof(Name),
                    "playlist_items__2" => nameof(PlaylistItems),
                    _ => null,
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(Name) => value as string,
                    nameof(PlaylistItems) => new Pro.EntityModels.PlaylistItem(enableCRDT),
                    _ => null,
                };
            }
        }
    }

    /// <summary>
    /// File for generating test patterns in ProPresenter.
    /// </summary>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class TestPattern : Pro.EntityFramework.Impl.EntityBase<Pro.EntityModels.ITestPattern>, Pro.EntityModels.ITestPattern
    {
        public TestPattern(bool enableCRDT) : base(enableCRDT, () => new TestPattern(enableCRDT))
        {
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName) =>
            throw new System.InvalidOperationException("Unknown property name");

        protected override string? KeyToPropName(string key) => null;

        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => null;

        internal interface Types
        {
            /// <summary>
            /// An object containing data for the various settings for the Blend colour wheel.
            /// </summary>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class BlendGrid : Pro.EntityFramework.Impl.EntityBase<Pro.EntityModels.ITestPattern.Types.IBlendGrid>, Pro.EntityModels.ITestPattern.Types.IBlendGrid
            {
                /// <summary>
                /// Whether or not to draw the grid overlay on the blend wheel.
                /// </summary>
                public bool DrawGrid
                {
                    get => GetBool(nameof(DrawGrid));
                    set => SetValue(nameof(DrawGrid), value);
                }

                /// <summary>
                /// Whether or not to draw circles on the blend wheel
                /// </summary>
                public bool DrawCircles
                {
                    get => GetBool(nameof(DrawCircles));
                    set => SetValue(nameof(DrawCircles), value);
                }

                /// <summary>
                /// Whether or not to draw lines through the blend wheel
                /// </summary>
                public bool DrawLines
                {
                    get => GetBool(nameof(DrawLines));
                    set => SetValue(nameof(DrawLines), value);
                }

                /// <summary>
                /// Whether or not Toggle the background inversion in 8-point blend wheel
                /// </summary>
                public bool InvertColors
                {
                    get => GetBool(nameof(InvertColors));
                    set => SetValue(nameof(InvertColors), value);
                }

                /// <summary>
                /// Distance between sector draw lines in an 8-point blend wheel
                /// </summary>
                public double GridSpacing
                {
                    get => GetDouble(nameof(GridSpacing));
                    set => SetValue(nameof(GridSpacing), value);
                }

                public BlendGrid(bool enableCRDT) : base(enableCRDT, () => new BlendGrid(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(DrawGrid) => "draw_grid__1",
                    nameof(DrawCircles) => "draw_circles__2",
                    nameof(DrawLines) => "draw_lines__3",
                    nameof(InvertColors) => "invert_colors__4",
                    nameof(GridSpacing) => "grid_spacing__5",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "draw_grid__1" => nameof(DrawGrid),
                    "draw_circles__2" => nameof(DrawCircles),
                    "draw_lines__3" => nameof(DrawLines),
                    "invert_colors__4" => nameof(InvertColors),
                    "grid_spacing__5" => nameof(GridSpacing),
                    _ => null,
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(DrawGrid) => value as bool?,
                    nameof(DrawCircles) => value as bool?,
                    nameof(DrawLines) => value as bool?,
                    nameof(InvertColors) => value as bool?,
                    nameof(GridSpacing) => value as double?,
                    _ => null,
                };
            }

            /// <summary>
            /// The object containing the 4 values to setup the custom color colour wheel
            /// </summary>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class CustomColor : Pro.EntityFramework.Impl.EntityBase<Pro.EntityModels.ITestPattern.Types.ICustomColor>, Pro.EntityModels.ITestPattern.Types.ICustomColor
            {
                public Pro.EntityModels.IColor? Color
                {
                    get => GetEntity<Pro.EntityModels.IColor>(nameof(Color));
                    set => SetEntity<Pro.EntityModels.IColor>(nameof(Color), value);
                }

                public CustomColor(bool enableCRDT) : base(enableCRDT, () => new CustomColor(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(Color) => "color__1",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "color__1" => nameof(Color),
                    _ => null,
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(Color) => new Pro.EntityModels.Color(enableCRDT),
                    _ => null,
                };
            }

            /// <summary>
            /// Only for setting up the "Blend Intensity" test pattern.
            /// </summary>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class IntensityColor : Pro.EntityFramework.Impl.EntityBase<Pro.EntityModels.ITestPattern.Types.IIntensityColor>, Pro.EntityModels.ITestPattern.Types.IIntensityColor
            {
                /// <summary>
                /// The intensity value for all the bars
                /// </summary>
                public double Intensity
                {
                    get => GetDouble(nameof(Intensity));
                    set => SetValue(nameof(Intensity), value);
                }

                public IntensityColor(bool enableCRDT) : base(enableCRDT, () => new IntensityColor(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(Intensity) => "intensity__1",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "intensity__1" => nameof(Intensity),
                    _ => null,
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(Intensity) => value as double?,
                    _ => null,
                };
            }
        }
    }
}
