/*
 * Holds the immutable description of one effect: its ID, names, category and typed parameter
 * descriptions. One constructor builds this from a proto Effect, parsing the render ID and turning
 * each variable into a parameter description. The other takes every value directly. Equality and
 * the cached hash code both use ID, Name, Description and Category, and ignore DisplayName and
 * Parameters. The extension class maps known English effect and parameter names to localization
 * keys. It also supplies the localized text used for DisplayName and parameter labels.
 */
using System.ComponentModel;
using System.Diagnostics;
using Pro.Common.Operations;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Effects.Descriptions;

[DebuggerDisplay("{Name,nq}")]
public class EffectDescription : IEquatable<EffectDescription>
{
    #region fields

    /// <summary>
    /// Cached after the first GetHashCode call; every field it depends on is get-only and set in a
    /// constructor, so the cached value stays valid.
    /// </summary>
    private int? _hashCode;

    #endregion
    #region properties

    public Guid ID { get; }
    public string Name { get; }
    public string DisplayName { get; }
    public string Description { get; }
    public string Category { get; }
    public ParameterDescriptionBase[] Parameters { get; }

    #endregion
    #region constructors

    public EffectDescription(Effect protoEffect)
    {
        // A render ID that does not parse as a Guid, such as "abc", gives Guid.Empty instead of
        // throwing.
        ID = Guid.TryParse(protoEffect.RenderId, out var id) ? id : Guid.Empty;
        Name = protoEffect.Name;
        // Falls back to the raw name when the name is unknown or its localized string is empty;
        // for example, "Fade" gets the text stored under TRANSITIONS_FADE_name if that text is
        // non-empty, and otherwise stays "Fade".
        DisplayName = protoEffect.Name.TryGetLocalizedName(out var localizedName) ? localizedName : protoEffect.Name;
        Description = protoEffect.Name;
        Category = protoEffect.Category;
        // An unsupported variable type throws from here, so the whole constructor fails rather
        // than producing a partial description.
        Parameters = DeserializeParameters(protoEffect.Variables);
    }

    /// <summary>
    /// Takes every value as given, with no parsing and no localization lookup.
    /// </summary>
    public EffectDescription(Guid id, string name, string displayName, string description, string category, ParameterDescriptionBase[] parameters)
    {
        ID = id;
        Name = name;
        DisplayName = displayName;
        Description = description;
        Category = category;
        Parameters = parameters;
    }

    #endregion
    #region private methods

    /// <summary>
    /// Keeps the proto's variable order. Each variable with a set type becomes one parameter
    /// description, so the resulting array can be shorter than the input only through variables
    /// whose type is None.
    /// </summary>
    private ParameterDescriptionBase[] DeserializeParameters(IEnumerable<Effect.Types.EffectVariable> protoVariables)
    {
        List<ParameterDescriptionBase> deserializedVariables = new List<ParameterDescriptionBase>();

        foreach (var protoVariable in protoVariables)
        {
            // TypeCase tells which oneof member is set; only that member's default, range and
            // options are read.
            switch (protoVariable.TypeCase)
            {
                case Effect.Types.EffectVariable.TypeOneofCase.Color:
                    deserializedVariables.Add(new ColorParameterDescription(
                        protoVariable.Name,
                        protoVariable.Description,
                        protoVariable.Color.DefaultColor.ToColor()));
                    break;
                case Effect.Types.EffectVariable.TypeOneofCase.Direction:
                    // The proto's default and available directions are numeric values cast
                    // straight to the Direction enum.
                    deserializedVariables.Add(new DirectionParameterDescription(
                        protoVariable.Name,
                        protoVariable.Description,
                        (Direction)protoVariable.Direction.DefaultDirection,
                        (Direction)protoVariable.Direction.AvailableDirections));
                    break;
                case Effect.Types.EffectVariable.TypeOneofCase.Double:
                    deserializedVariables.Add(new DoubleParameterDescription(
                        protoVariable.Name,
                        protoVariable.Description,
                        protoVariable.Double.Min,
                        protoVariable.Double.Max,
                        protoVariable.Double.DefaultValue));
                    break;
                case Effect.Types.EffectVariable.TypeOneofCase.Float:
                    deserializedVariables.Add(new FloatParameterDescription(
                        protoVariable.Name,
                        protoVariable.Description,
                        protoVariable.Float.Min,
                        protoVariable.Float.Max,
                        protoVariable.Float.DefaultValue));
                    break;
                case Effect.Types.EffectVariable.TypeOneofCase.Int:
                    deserializedVariables.Add(new IntParameterDescription(
                        protoVariable.Name,
                        protoVariable.Description,
                        protoVariable.Int.Min,
                        protoVariable.Int.Max,
                        protoVariable.Int.DefaultValue));
                    break;
                // A variable with no type set is skipped without an entry.
                case Effect.Types.EffectVariable.TypeOneofCase.None:
                    break;
                default:
                    // Any other type case, such as one added to the proto later, stops
                    // deserialization with this exception.
                    throw new NotSupportedException("Unknown effect variable type");
            }
        }

        return deserializedVariables.ToArray();
    }

    #endregion
    #region public methods

    public override bool Equals(object? obj)
    {
        return obj is EffectDescription description && Equals(description);
    }

    /// <summary>
    /// If other is null, other?.ID is null and the Guid comparison is false, so the later member
    /// accesses are never reached.
    /// </summary>
    public bool Equals(EffectDescription? other)
    {
        return ID == other?.ID &&
               Name == other.Name &&
               Description == other.Description &&
               Category == other.Category;
    }

    /// <summary>
    /// Derived from the same four members that Equals compares, so equal descriptions produce equal
    /// hash codes.
    /// </summary>
    public override int GetHashCode()
    {
        if (_hashCode == null)
        {
            _hashCode = GenerateHashCode();
        }

        return _hashCode.Value;
    }

    /// <summary>
    /// Computed once per instance, because GetHashCode caches the result; an override therefore
    /// only takes effect on the first call.
    /// </summary>
    protected virtual int GenerateHashCode()
    {
        return HashCodeHelper.GenerateHashCode(ID, Name, Description, Category);
    }

    #region static methods

    /// <summary>
    /// Both operators delegate to NullableEquals, so null operands are handled there rather than by
    /// calling Equals on lhs.
    /// </summary>
    public static bool operator ==(EffectDescription? lhs, EffectDescription? rhs)
    {
        return lhs.NullableEquals(rhs);
    }

    public static bool operator !=(EffectDescription? lhs, EffectDescription? rhs)
    {
        return !lhs.NullableEquals(rhs);
    }

    #endregion

    #endregion
}

public static class EffectDescriptionExtensions
{
    #region public methods

    /// <summary>
    /// Maps an English effect name to a localization key and looks up its text. The match is exact
    /// and case-sensitive, so "fade" finds no key. It returns false for an unknown name or an empty
    /// lookup result.
    /// </summary>
    public static bool TryGetLocalizedName(this string effectName, out string localizedName)
    {
        // Transition names map to TRANSITIONS_ keys and filter names to EFFECT_ keys; the key
        // strings are used as written.
        var localizationKey = effectName switch
        {
            "Amoeba" => $"TRANSITIONS_AMOEBA_name",
            "Color Burn" => $"TRANSITIONS_COLOR_BURN_name",
            "Color Push" => $"TRANSITIONS_COLOR_PUSH_name",
            "Color Warp" => $"TRANSITIONS_COLOR_WARP_name",
            "Cross Hatch" => $"TRANSITIONS_CROSS_HATCH_name",
            "Cube" => $"TRANSITIONS_CUBE_name",
            "Cut" => $"TRANSITIONS_CUT_name",
            "Dispersion Blur" => $"TRANSITIONS_DISPERSION_BLUR_name",
            "Dissolve" => $"TRANSITIONS_DISSOLVE_name",
            "Door" => $"TRANSITIONS_DOOR_name",
            "Fade" => $"TRANSITIONS_FADE_name",
            "Fade Black" => $"TRANSITIONS_FADE_BLACK_name",
            "Fade Bright" => $"TRANSITIONS_FADE_BRIGHT_name",
            "Fade Dark" => $"TRANSITIONS_FADE_DARK_name",
            "Fade Gray" => $"TRANSITIONS_FADE_GRAY_name",
            "Fade White" => $"TRANSITIONS_FADE_WHITE_name",
            "Film Burn" => $"TRANSITIONS_FILM_BURN_name",
            "Flip" => $"TRANSITIONS_FLIP_name",
            "Fly In" => $"TRANSITIONS_FLY_IN_name",
            "Iris" => $"TRANSITIONS_IRIS_name",
            "Kaleidoscope Wipe" => $"TRANSITIONS_KALEIDOSCOPE_WIPE_name",
            "Mosaic" => $"TRANSITIONS_MOSAIC_name",
            "Move In" => $"TRANSITIONS_MOVE_IN_name",
            "Noisy Zoom" => $"TRANSITIONS_NOISY_ZOOM_name",
            "Push" => $"TRANSITIONS_PUSH_name",
            "Random Pixels" => $"TRANSITIONS_RANDOM_PIXELS_name",
            "Random Squares" => $"TRANSITIONS_RANDOM_SQUARES_name",
            "Random Squares Flicker" => $"TRANSITIONS_RANDOM_SQUARES_FLICKER_name",
            "Reveal" => $"TRANSITIONS_REVEAL_name",
            "Ripple" => $"TRANSITIONS_RIPPLE_name",
            "Square Wipe" => $"TRANSITIONS_SQUARE_WIPE_name",
            "Swap" => $"TRANSITIONS_SWAP_name",
            "Warp Fade" => $"TRANSITIONS_WARP_FADE_name",
            "Wave Dissolve" => $"TRANSITIONS_WAVE_DISSOLVE_name",
            "Wipe" => $"TRANSITIONS_WIPE_name",
            "Zoom In" => $"TRANSITIONS_ZOOM_IN_name",
            "Adjust Color" => $"EFFECT_ADJUST_COLOR_name",
            "RGB Adjust" => $"EFFECT_RBG_ADJUST_name",
            "Blur" => $"EFFECT_BLUR_name",
            "Color Filter" => $"EFFECT_COLOR_FILTER_name",
            "Color Invert" => $"EFFECT_COLOR_INVERT_name",
            "Color Key" => $"EFFECT_COLOR_KEY_name",
            "Color Posterize" => $"EFFECT_COLOR_POSTERIZE_name",
            "Color Swap" => $"EFFECT_COLOR_SWAP_name",
            "CRT Monitor" => $"EFFECT_CRT_MONITOR_name",
            "Dots" => $"EFFECT_DOTS_name",
            "Edge Blur" => $"EFFECT_EDGE_BLUR_name",
            "Edge Outline" => $"EFFECT_EDGE_OUTLINE_name",
            "Emboss" => $"EFFECT_EMBOSS_name",
            "Gray Invert" => $"EFFECT_GRAY_INVERT_name",
            "Halftone" => $"EFFECT_HALFTONE_name",
            "Heat Signature" => $"EFFECT_HEAT_SIGATURE_name",
            "Hexagon" => $"EFFECT_HEXAGON_name",
            "Image Distortion" => $"EFFECT_IMAGE_DISTORTION_name",
            "Kaleidoscope 1" => $"EFFECT_KALEIDOSCOPE_1_name",
            "Kaleidoscope 2" => $"EFFECT_KALEIDOSCOPE_2_name",
            "Kaleidoscope 3" => $"EFFECT_KALEIDOSCOPE_3_name",
            "Lens Distortion" => $"EFFECT_LENS_DISTORTION_name",
            "Old Film" => $"EFFECT_OLD_FILM_name",
            "Picasso" => $"EFFECT_PICASSO_name",
            "Pixelize" => $"EFFECT_PIXELIZE_name",
            "Plasma" => $"EFFECT_PLASMA_name",
            "Radial Blur" => $"EFFECT_RADIAL_BLUR_name",
            "Ripple Center" => $"EFFECT_RIPPLE_CENTER_name",
            "Ripple Side" => $"EFFECT_RIPPLE_SIDE_name",
            "Sepia" => $"EFFECT_SEPIA_name",
            "Shake" => $"EFFECT_SHAKE_name",
            "Stars" => $"EFFECT_STARS_name",
            "Strobe" => $"EFFECT_STROBE_name",
            "Tile" => $"EFFECT_TILE_name",
            "Toon" => $"EFFECT_TOON_name",
            "Two Color" => $"EFFECT_TWOCOLOR_name",
            "Vignette" => $"EFFECT_VIGNETTE_name",
            _ => null
        };

        // For an unknown name no lookup is made; localizedName is set to empty so the out
        // parameter is always assigned.
        if (localizationKey == null)
        {
            localizedName = String.Empty;
            return false;
        }

        localizedName = LocalizedStrings.Get(localizationKey);
        // A key that exists but resolves to null or an empty string counts as a failure, so
        // callers fall back to the raw name.
        return !String.IsNullOrEmpty(localizedName);
    }

    /// <summary>
    /// Works like TryGetLocalizedName but for parameter names. It is used to build
    /// ParameterDescriptionBase.Label, and like the effect lookup it matches names exactly and
    /// case-sensitively.
    /// </summary>
    public static bool TryGetLocalizedParameter(this string parameterName, out string localizedName)
    {
        var localizationKey = parameterName switch
        {
            "Amount" => "EFFECT_PARAMETER_AMOUNT_name",
            "Angle" => "EFFECT_PARAMETER_ANGLE_name",
            "Animate" => "EFFECT_PARAMETER_ANIMATE_name",
            "Blend Color" => "EFFECT_PARAMETER_BLEND_COLOR_name",
            "Blend" => "EFFECT_PARAMETER_BLEND_name",
            "Blue" => "EFFECT_PARAMETER_BLUE_name",
            "Brightness" => "EFFECT_PARAMETER_BRIGHTNESS_name",
            "Bright Color" => "EFFECT_PARAMETER_BRIGHT_COLOR_name",
            "Burn Color" => "EFFECT_PARAMETER_BURN_COLOR_name",
            "Cells" => "EFFECT_PARAMETER_CELLS_name",
            "Center X" => "EFFECT_PARAMETER_CENTER_X_name",
            "Center Y" => "EFFECT_PARAMETER_CENTER_Y_name",
            "Color Count" => "EFFECT_PARAMETER_COLOR_COUNT_name",
            "Color Distortion" => "EFFECT_PARAMETER_COLOR_DISTORTION_name",
            "Color Separation" => "EFFECT_PARAMETER_COLOR_SEPARATION_name",
            "Color" => "EFFECT_PARAMETER_COLOR_name",
            "Contrast" => "EFFECT_PARAMETER_CONSRAST_name",
            "Dark Color" => "EFFECT_PARAMETER_DARK_COLOR_name",
            "Decay" => "EFFECT_PARAMETER_DECAY_name",
            "Direction" => "EFFECT_PARAMETER_DIRECTION_name",
            "Frequency" => "EFFECT_PARAMETER_FREQUENCY_name",
            "Gamma" => "EFFECT_PARAMETER_GAMMA_name",
            "Color Removal" => "EFFECT_PARAMETER_COLOR_REMOVAL_name",
            "Gray Components" => "EFFECT_PARAMETER_GRAY_COMPONENTS_name",
            "Green" => "EFFECT_PARAMETER_GREEN_name",
            "Hue" => "EFFECT_PARAMETER_HUE_name",
            "Intensity" => "EFFECT_PARAMETER_INTENSITY_name",
            "Iterations" => "EFFECT_PARAMETER_ITERATIONS_name",
            "Length" => "EFFECT_PARAMETER_LENGTH_name",
            "Lens Size" => "EFFECT_PARAMETER_LENS_SIZE_name",
            "Light X" => "EFFECT_PARAMETER_LIGHT_X_name",
            "Light Y" => "EFFECT_PARAMETER_LIGHT_Y_name",
            "New Color" => "EFFECT_PARAMETER_NEW_COLOR_name",
            "Noise Level" => "EFFECT_PARAMETER_NOISE_LEVEL_name",
            "Number of colors" => "EFFECT_PARAMETER_NUMBER_OF_COLORS_name",
            "Old Color" => "EFFECT_PARAMETER_OLD_COLOR_name",
            "Radius" => "EFFECT_PARAMETER_RADIUS_name",
            "Randomness" => "EFFECT_PARAMETER_RANDOMNESS_name",
            "Red" => "EFFECT_PARAMETER_RED_name",
            "Saturation" => "EFFECT_PARAMETER_SATURATION_name",
            "Scale" => "EFFECT_PARAMETER_SCALE_name",
            "Scratches" => "EFFECT_PARAMETER_SCRATCHES_name",
            "Sepia Effect" => "EFFECT_PARAMETER_SEPIA_EFFECT_name",
            "Sharpness" => "EFFECT_PARAMETER_SHARPNESS_name",
            "Sides" => "EFFECT_PARAMETER_SIDES_name",
            "Size" => "EFFECT_PARAMETER_SIZE_name",
            "Speed" => "EFFECT_PARAMETER_SPEED_name",
            "Strength" => "EFFECT_PARAMETER_STRENGTH_name",
            "Tolerance" => "EFFECT_PARAMETER_TOLERANCE_name",
            "Vignette" => "EFFECT_PARAMETER_VIGNETTE_name",
            "Zoom" => "EFFECT_PARAMETER_ZOOM_name",
            _ => null
        };

        // An unmapped parameter name, for example "Opacity", returns false with an empty
        // localizedName.
        if (localizationKey == null)
        {
            localizedName = String.Empty;
            return false;
        }

        // The key found in the table above is resolved through LocalizedStrings; a null or empty
        // result counts as a failure.
        localizedName = LocalizedStrings.Get(localizationKey);
        return !String.IsNullOrEmpty(localizedName);
    }

    #endregion
}
