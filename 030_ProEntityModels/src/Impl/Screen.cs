/*
 * Models a screen and everything stored with it. That covers identity, name and colour, bounds and
 * a subscreen rectangle, aspect-ratio and corner-pinning flags, rotation, gamma, black level, a
 * blended-edges value, and a colour-enable flag. It also holds nested entities for corner values,
 * the output display, colour adjustment, blend compensation and alpha settings. Every property is
 * stored through EntityBase under a key derived from its own name: typed getters read scalars and
 * GetEntity/SetEntity handle nested objects. The nested Types class defines ColorAdjustment,
 * BlendCompensation and AlphaSettings, and AlphaSettings contains a further AlphaDevice entity.
 * Each class numbers its own keys from 1.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class Screen : EntityBase, IScreen
    {
        /// <summary>
        /// The identifier is itself an entity (IUUID), so it goes through GetEntity and SetEntity
        /// rather than the string accessors.
        /// </summary>
        public IUUID Uuid
        {
            get => GetEntity<IUUID>(nameof(Uuid));
            set => SetEntity(nameof(Uuid), value);
        }

        public string Name
        {
            get => GetString(nameof(Name));
            set => SetValue(nameof(Name), value);
        }

        public IColor Color
        {
            get => GetEntity<IColor>(nameof(Color));
            set => SetEntity(nameof(Color), value);
        }

        /// <summary>
        /// Bounds and SubscreenUnitRect are separate rectangles with separate keys. Nothing in this
        /// class derives one from the other.
        /// </summary>
        public IGraphics.Types.IRect Bounds
        {
            get => GetEntity<IGraphics.Types.IRect>(nameof(Bounds));
            set => SetEntity(nameof(Bounds), value);
        }

        public bool AspectRatioLocked
        {
            get => GetBool(nameof(AspectRatioLocked));
            set => SetValue(nameof(AspectRatioLocked), value);
        }

        /// <summary>
        /// Kept under its own key, independent of AspectRatioLocked. No setter in this class reads
        /// either flag when Bounds changes.
        /// </summary>
        public bool OutputBoundsAspectRatioLocked
        {
            get => GetBool(nameof(OutputBoundsAspectRatioLocked));
            set => SetValue(nameof(OutputBoundsAspectRatioLocked), value);
        }

        /// <summary>
        /// The setter writes only this flag. The corner points themselves live in CornerValues
        /// under a separate key.
        /// </summary>
        public bool CornerPinningEnabled
        {
            get => GetBool(nameof(CornerPinningEnabled));
            set => SetValue(nameof(CornerPinningEnabled), value);
        }

        public IGraphics.Types.IRect SubscreenUnitRect
        {
            get => GetEntity<IGraphics.Types.IRect>(nameof(SubscreenUnitRect));
            set => SetEntity(nameof(SubscreenUnitRect), value);
        }

        public double Rotation
        {
            get => GetDouble(nameof(Rotation));
            set => SetValue(nameof(Rotation), value);
        }

        /// <summary>
        /// Gamma and BlackLevel here are distinct from the same-named values in ColorAdjustment and
        /// BlendCompensation. Those live in the nested entities under their own keys.
        /// </summary>
        public double Gamma
        {
            get => GetDouble(nameof(Gamma));
            set => SetValue(nameof(Gamma), value);
        }

        public double BlackLevel
        {
            get => GetDouble(nameof(BlackLevel));
            set => SetValue(nameof(BlackLevel), value);
        }

        /// <summary>
        /// Stored as a plain uint through GetUInt. This class gives the value no further
        /// interpretation.
        /// </summary>
        public uint BlendedEdges
        {
            get => GetUInt(nameof(BlendedEdges));
            set => SetValue(nameof(BlendedEdges), value);
        }

        public ICornerValues CornerValues
        {
            get => GetEntity<ICornerValues>(nameof(CornerValues));
            set => SetEntity(nameof(CornerValues), value);
        }

        /// <summary>
        /// Refers to an OutputDisplay entity. AlphaDevice.Display below uses the same interface
        /// type, so one screen can reference two displays.
        /// </summary>
        public IOutputDisplay OutputDisplay
        {
            get => GetEntity<IOutputDisplay>(nameof(OutputDisplay));
            set => SetEntity(nameof(OutputDisplay), value);
        }

        public bool ColorEnabled
        {
            get => GetBool(nameof(ColorEnabled));
            set => SetValue(nameof(ColorEnabled), value);
        }

        public IScreen.Types.IColorAdjustment ColorAdjustment
        {
            get => GetEntity<IScreen.Types.IColorAdjustment>(nameof(ColorAdjustment));
            set => SetEntity(nameof(ColorAdjustment), value);
        }

        public IScreen.Types.IBlendCompensation BlendCompensation
        {
            get => GetEntity<IScreen.Types.IBlendCompensation>(nameof(BlendCompensation));
            set => SetEntity(nameof(BlendCompensation), value);
        }


        public IScreen.Types.IAlphaSettings AlphaSettings
        {
            get => GetEntity<IScreen.Types.IAlphaSettings>(nameof(AlphaSettings));
            set => SetEntity(nameof(AlphaSettings), value);
        }

        /// <summary>
        /// Only forwards enableCRDT to the base; no property is given a value here.
        /// </summary>
        public Screen(bool enableCRDT)
            : base(enableCRDT)
        {
        }

        /// <summary>
        /// Keys run from __1 to __18 in declaration order with no gaps. A name not listed throws
        /// InvalidOperationException, so every new property needs a case here.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(Uuid): return "uuid__1";
                case nameof(Name): return "name__2";
                case nameof(Color): return "color__3";
                case nameof(Bounds): return "bounds__4";
                case nameof(AspectRatioLocked): return "aspect_ratio_locked__5";
                case nameof(OutputBoundsAspectRatioLocked): return "output_bounds_aspect_ratio_locked__6";
                case nameof(CornerPinningEnabled): return "corner_pinning_enabled__7";
                case nameof(SubscreenUnitRect): return "subscreen_unit_rect__8";
                case nameof(Rotation): return "rotation__9";
                case nameof(Gamma): return "gamma__10";
                case nameof(BlackLevel): return "black_level__11";
                case nameof(BlendedEdges): return "blended_edges__12";
                case nameof(CornerValues): return "corner_values__13";
                case nameof(OutputDisplay): return "output_display__14";
                case nameof(ColorEnabled): return "color_enabled__15";
                case nameof(ColorAdjustment): return "color_adjustment__16";
                case nameof(BlendCompensation): return "blend_compensation__17";
                case nameof(AlphaSettings): return "alpha_settings__18";

                default: throw new InvalidOperationException("Unknown property name");
            }
        }

        /// <summary>
        /// Inverse mapping, returning null for unknown keys, and it must agree pair for pair with
        /// PropNameToKey. For example, gamma__10 maps back to Screen.Gamma, while ColorAdjustment's
        /// own Gamma uses gamma__1 inside that entity.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "uuid__1": return nameof(Uuid);
                case "name__2": return nameof(Name);
                case "color__3": return nameof(Color);
                case "bounds__4": return nameof(Bounds);
                case "aspect_ratio_locked__5": return nameof(AspectRatioLocked);
                case "output_bounds_aspect_ratio_locked__6": return nameof(OutputBoundsAspectRatioLocked);
                case "corner_pinning_enabled__7": return nameof(CornerPinningEnabled);
                case "subscreen_unit_rect__8": return nameof(SubscreenUnitRect);
                case "rotation__9": return nameof(Rotation);
                case "gamma__10": return nameof(Gamma);
                case "black_level__11": return nameof(BlackLevel);
                case "blended_edges__12": return nameof(BlendedEdges);
                case "corner_values__13": return nameof(CornerValues);
                case "output_display__14": return nameof(OutputDisplay);
                case "color_enabled__15": return nameof(ColorEnabled);
                case "color_adjustment__16": return nameof(ColorAdjustment);
                case "blend_compensation__17": return nameof(BlendCompensation);
                case "alpha_settings__18": return nameof(AlphaSettings);

                default: return null;
            }
        }

        /// <summary>
        /// Nested entity implementations that Screen's properties reference through their
        /// interfaces.
        /// </summary>
        public class Types
        {

            /// <summary>
            /// Per-screen colour settings, all doubles with keys numbered from 1: gamma, black
            /// level, red, green and blue levels, brightness and contrast.
            /// </summary>
            internal class ColorAdjustment : EntityBase, IScreen.Types.IColorAdjustment
            {
                public double Gamma
                {
                    get => GetDouble(nameof(Gamma));
                    set => SetValue(nameof(Gamma), value);
                }

                public double BlackLevel
                {
                    get => GetDouble(nameof(BlackLevel));
                    set => SetValue(nameof(BlackLevel), value);
                }

                public double RedLevel
                {
                    get => GetDouble(nameof(RedLevel));
                    set => SetValue(nameof(RedLevel), value);
                }

                public double GreenLevel
                {
                    get => GetDouble(nameof(GreenLevel));
                    set => SetValue(nameof(GreenLevel), value);
                }

                public double BlueLevel
                {
                    get => GetDouble(nameof(BlueLevel));
                    set => SetValue(nameof(BlueLevel), value);
                }

                public double Brightness
                {
                    get => GetDouble(nameof(Brightness));
                    set => SetValue(nameof(Brightness), value);
                }

                public double Contrast
                {
                    get => GetDouble(nameof(Contrast));
                    set => SetValue(nameof(Contrast), value);
                }

                public ColorAdjustment(bool enableCRDT)
                    : base(enableCRDT)
                {
                }

                /// <summary>
                /// Numbers restart at 1 in this entity, so gamma__1 here is a different key from
                /// the parent's gamma__10.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    switch (propName)
                    {
                        case nameof(Gamma): return "gamma__1";
                        case nameof(BlackLevel): return "black_level__2";
                        case nameof(RedLevel): return "red_level__3";
                        case nameof(GreenLevel): return "green_level__4";
                        case nameof(BlueLevel): return "blue_level__5";
                        case nameof(Brightness): return "brightness__6";
                        case nameof(Contrast): return "contrast__7";

                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }

                /// <summary>
                /// Keys outside these seven return null.
                /// </summary>
                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "gamma__1": return nameof(Gamma);
                        case "black_level__2": return nameof(BlackLevel);
                        case "red_level__3": return nameof(RedLevel);
                        case "green_level__4": return nameof(GreenLevel);
                        case "blue_level__5": return nameof(BlueLevel);
                        case "brightness__6": return nameof(Brightness);
                        case "contrast__7": return nameof(Contrast);

                        default: return null;
                    }
                }
            }

            /// <summary>
            /// Holds a single black-level double, separate from both Screen.BlackLevel and
            /// ColorAdjustment.BlackLevel.
            /// </summary>
            internal class BlendCompensation : EntityBase, IScreen.Types.IBlendCompensation
            {

                public double BlackLevel
                {
                    get => GetDouble(nameof(BlackLevel));
                    set => SetValue(nameof(BlackLevel), value);
                }

                public BlendCompensation(bool enableCRDT)
                    : base(enableCRDT)
                {
                }

                /// <summary>
                /// BlackLevel is the only known name; any other name throws
                /// InvalidOperationException.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    switch (propName)
                    {
                        case nameof(BlackLevel): return "black_level__1";

                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }

                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "black_level__1": return nameof(BlackLevel);

                        default: return null;
                    }
                }
            }

            /// <summary>
            /// Alpha output settings: an enum mode plus an AlphaDevice entity that pairs an output
            /// display with a subscreen rectangle.
            /// </summary>
            internal class AlphaSettings : EntityBase, IScreen.Types.IAlphaSettings
            {

                /// <summary>
                /// Enum value, read and written through GetEnum and SetEnum rather than SetValue.
                /// </summary>
                public IScreen.Types.IAlphaSettings.Types.Mode Mode
                {
                    get => GetEnum<IScreen.Types.IAlphaSettings.Types.Mode>(nameof(Mode));
                    set => SetEnum(nameof(Mode), value);
                }

                public IScreen.Types.IAlphaSettings.Types.IAlphaDevice AlphaDevice
                {
                    get => GetEntity<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>(nameof(AlphaDevice));
                    set => SetEntity(nameof(AlphaDevice), value);
                }

                public AlphaSettings(bool enableCRDT)
                    : base(enableCRDT)
                {
                }

                /// <summary>
                /// Mode and AlphaDevice map to mode__1 and alpha_device__2, and other names throw.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    switch (propName)
                    {
                        case nameof(Mode): return "mode__1";
                        case nameof(AlphaDevice): return "alpha_device__2";

                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }

                /// <summary>
                /// Unrecognised keys give null, matching the other entities.
                /// </summary>
                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "mode__1": return nameof(Mode);
                        case "alpha_device__2": return nameof(AlphaDevice);

                        default: return null;
                    }
                }

                /// <summary>
                /// Holds the AlphaDevice entity that AlphaSettings uses.
                /// </summary>
                public class Types
                {
                    /// <summary>
                    /// Pairs a display with a subscreen rectangle, much like Screen's OutputDisplay
                    /// and SubscreenUnitRect, but stored in its own entity.
                    /// </summary>
                    internal class AlphaDevice : EntityBase, IScreen.Types.IAlphaSettings.Types.IAlphaDevice
                    {
                        public IOutputDisplay Display
                        {
                            get => GetEntity<IOutputDisplay>(nameof(Display));
                            set => SetEntity(nameof(Display), value);
                        }

                        public IGraphics.Types.IRect SubscreenUnitRect
                        {
                            get => GetEntity<IGraphics.Types.IRect>(nameof(SubscreenUnitRect));
                            set => SetEntity(nameof(SubscreenUnitRect), value);
                        }

                        public AlphaDevice(bool enableCRDT)
                            : base(enableCRDT)
                        {
                        }

                        /// <summary>
                        /// subscreen_unit_rect__2 here differs from Screen's
                        /// subscreen_unit_rect__8, since each entity numbers its keys from 1.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            switch (propName)
                            {
                                case nameof(Display): return "display__1";
                                case nameof(SubscreenUnitRect): return "subscreen_unit_rect__2";

                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }

                        /// <summary>
                        /// Unknown keys give null.
                        /// </summary>
                        protected override string KeyToPropName(string key)
                        {
                            switch (key)
                            {
                                case "display__1": return nameof(Display);
                                case "subscreen_unit_rect__2": return nameof(SubscreenUnitRect);

                                default: return null;
                            }
                        }
                    }
                }
            }
        }
    }
}
