/*
 * Entity classes for test-pattern rendering and for live test-pattern state.
 * TestPatternRenderSettings holds a pattern reference, screen and logo settings, a render size, an
 * audio flag and an array of Output entities, each with a position, size, name and frame rate.
 * TestPatternState holds a pattern reference, a visibility flag, a display location with an
 * optional specific screen, a screen-identification flag and the logo choice. Every property
 * passes its own name to the EntityBase typed getters and setters. Each class's PropNameToKey and
 * KeyToPropName switches translate those names to and from its stored keys.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// Render settings entity; Outputs is its only collection and is created once in the constructor,
/// while every other member goes through the base accessors by name.
/// </summary>
internal class TestPatternRenderSettings : EntityBase, ITestPatternRenderSettings
{
    public ITestPatternDefinition? Pattern
    {
        get => GetEntity<ITestPatternDefinition>("Pattern");
        set => SetEntity("Pattern", value);
    }
    public string? ScreenName
    {
        get => GetString("ScreenName");
        set => SetValue("ScreenName", value);
    }
    /// <summary>
    /// Get-only, so the array field assigned in the constructor stays for the life of the instance
    /// and cannot be swapped for another.
    /// </summary>
    public Pro.EntityFramework.IArrayField<ITestPatternRenderSettings.Types.IOutput> Outputs { get; }
    public LogoType LogoType
    {
        get => GetEnum<LogoType>("LogoType");
        set => SetEnum("LogoType", value);
    }
    public string? LogoFile
    {
        get => GetString("LogoFile");
        set => SetValue("LogoFile", value);
    }
    public int RenderWidth
    {
        get => GetInt("RenderWidth");
        set => SetValue("RenderWidth", value);
    }
    public int RenderHeight
    {
        get => GetInt("RenderHeight");
        set => SetValue("RenderHeight", value);
    }
    public bool EnableAudio
    {
        get => GetBool("EnableAudio");
        set => SetValue("EnableAudio", value);
    }

    public TestPatternRenderSettings(bool enableCRDT) : base(enableCRDT)
    {
        // The name given here is the string PropNameToKey maps to "outputs__4", so keep the two in
        // step when renaming.
        Outputs = CreateArray<ITestPatternRenderSettings.Types.IOutput>("Outputs");
    }
    /// <summary>
    /// Maps each property name to its stored key; for example "RenderWidth" becomes
    /// "render_width__7", and no key in this class uses suffix 2. An unlisted name throws
    /// InvalidOperationException, so a new property needs an arm here and a matching one in
    /// KeyToPropName.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Pattern" => "pattern__1",
            "ScreenName" => "screen_name__3",
            "Outputs" => "outputs__4",
            "LogoType" => "logo_type__5",
            "LogoFile" => "logo_file__6",
            "RenderWidth" => "render_width__7",
            "RenderHeight" => "render_height__8",
            "EnableAudio" => "enable_audio__9",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    /// <summary>
    /// Inverse of PropNameToKey: "render_width__7" gives back "RenderWidth", and any unrecognised
    /// key yields null rather than an exception.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "pattern__1" => "Pattern",
            "screen_name__3" => "ScreenName",
            "outputs__4" => "Outputs",
            "logo_type__5" => "LogoType",
            "logo_file__6" => "LogoFile",
            "render_width__7" => "RenderWidth",
            "render_height__8" => "RenderHeight",
            "enable_audio__9" => "EnableAudio",
            _ => null
        };
    }

    public class Types
    {
        /// <summary>
        /// One output region with integer X, Y, Width and Height, a name and a double frame rate,
        /// keyed with suffixes 1 through 6 in declaration order.
        /// </summary>
        internal class Output : EntityBase, ITestPatternRenderSettings.Types.IOutput
        {
            public int X
            {
                get => GetInt("X");
                set => SetValue("X", value);
            }
            public int Y
            {
                get => GetInt("Y");
                set => SetValue("Y", value);
            }
            public int Width
            {
                get => GetInt("Width");
                set => SetValue("Width", value);
            }
            public int Height
            {
                get => GetInt("Height");
                set => SetValue("Height", value);
            }
            public string? Name
            {
                get => GetString("Name");
                set => SetValue("Name", value);
            }
            public double FrameRate
            {
                get => GetDouble("FrameRate");
                set => SetValue("FrameRate", value);
            }

            public Output(bool enableCRDT) : base(enableCRDT)
            {
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "X" => "x__1",
                    "Y" => "y__2",
                    "Width" => "width__3",
                    "Height" => "height__4",
                    "Name" => "name__5",
                    "FrameRate" => "frame_rate__6",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "x__1" => "X",
                    "y__2" => "Y",
                    "width__3" => "Width",
                    "height__4" => "Height",
                    "name__5" => "Name",
                    "frame_rate__6" => "FrameRate",
                    _ => null
                };
            }
        }
    }
}




/// <summary>
/// Live test-pattern state entity. Its keys are worded like those of TestPatternRenderSettings but
/// numbered independently, so "LogoType" maps to "logo_type__6" here and to "logo_type__5" there.
/// </summary>
internal class TestPatternState : EntityBase, ITestPatternState
{
    public ITestPatternDefinition? Pattern
    {
        get => GetEntity<ITestPatternDefinition>("Pattern");
        set => SetEntity("Pattern", value);
    }
    public bool ShowPattern
    {
        get => GetBool("ShowPattern");
        set => SetValue("ShowPattern", value);
    }
    public ITestPatternState.Types.DisplayLocation DisplayLocation
    {
        get => GetEnum<ITestPatternState.Types.DisplayLocation>("DisplayLocation");
        set => SetEnum("DisplayLocation", value);
    }
    public IUUID? SpecificScreen
    {
        get => GetEntity<IUUID>("SpecificScreen");
        set => SetEntity("SpecificScreen", value);
    }
    public bool IdentifyScreens
    {
        get => GetBool("IdentifyScreens");
        set => SetValue("IdentifyScreens", value);
    }
    public LogoType LogoType
    {
        get => GetEnum<LogoType>("LogoType");
        set => SetEnum("LogoType", value);
    }
    public IURL? UserLogoLocation
    {
        get => GetEntity<IURL>("UserLogoLocation");
        set => SetEntity("UserLogoLocation", value);
    }

    public TestPatternState(bool enableCRDT) : base(enableCRDT)
    {
    }
    /// <summary>
    /// Keys run from suffix 1 to 7 in declaration order; for example "ShowPattern" becomes
    /// "show_pattern__2". Any name not listed throws InvalidOperationException.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Pattern" => "pattern__1",
            "ShowPattern" => "show_pattern__2",
            "DisplayLocation" => "display_location__3",
            "SpecificScreen" => "specific_screen__4",
            "IdentifyScreens" => "identify_screens__5",
            "LogoType" => "logo_type__6",
            "UserLogoLocation" => "user_logo_location__7",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    /// <summary>
    /// Reverse lookup that returns null for any key outside the seven listed.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "pattern__1" => "Pattern",
            "show_pattern__2" => "ShowPattern",
            "display_location__3" => "DisplayLocation",
            "specific_screen__4" => "SpecificScreen",
            "identify_screens__5" => "IdentifyScreens",
            "logo_type__6" => "LogoType",
            "user_logo_location__7" => "UserLogoLocation",
            _ => null
        };
    }

    public class Types
    {
    }
}
