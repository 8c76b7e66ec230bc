/*
 * Models an output display with identifying strings, a mode index, bounds, a type enum, a nested
 * display mode, a render id, a video delay and a union of hardware-specific options. Scalars go
 * through the base's typed getters and SetValue, and the enum through GetEnum and SetEnum. Nested
 * entities go through GetEntity and SetEntity, each keyed by the property's own name. The hardware
 * options are a union object created once in the constructor. The nested Types class holds the
 * Blackmagic options entity and the union that carries it, each with its own name-to-key mapping.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class OutputDisplay : EntityBase, IOutputDisplay
    {

        public string Name
        {
            get => GetString(nameof(Name));
            set => SetValue(nameof(Name), value);
        }

        public string Model
        {
            get => GetString(nameof(Model));
            set => SetValue(nameof(Model), value);
        }

        public string Serial
        {
            get => GetString(nameof(Serial));
            set => SetValue(nameof(Serial), value);
        }

        public string Devicename
        {
            get => GetString(nameof(Devicename));
            set => SetValue(nameof(Devicename), value);
        }

        public string Vendor
        {
            get => GetString(nameof(Vendor));
            set => SetValue(nameof(Vendor), value);
        }

        /// <summary>
        /// Modeindex is a plain unsigned value kept under its own key next to Mode. Nothing in this
        /// class keeps the two consistent with each other.
        /// </summary>
        public uint Modeindex
        {
            get => GetUInt(nameof(Modeindex));
            set => SetValue(nameof(Modeindex), value);
        }

        public IGraphics.Types.IRect Bounds
        {
            get => GetEntity<IGraphics.Types.IRect>(nameof(Bounds));
            set => SetEntity(nameof(Bounds), value);
        }

        /// <summary>
        /// Enum-typed, so it uses GetEnum and SetEnum rather than the scalar accessors.
        /// </summary>
        public IOutputDisplay.Types.Type Type
        {
            get => GetEnum<IOutputDisplay.Types.Type>(nameof(Type));
            set => SetEnum(nameof(Type), value);
        }

        public IDisplayMode Mode
        {
            get => GetEntity<IDisplayMode>(nameof(Mode));
            set => SetEntity(nameof(Mode), value);
        }

        public string RenderId
        {
            get => GetString(nameof(RenderId));
            set => SetValue(nameof(RenderId), value);
        }

        public int VideoDelay
        {
            get => GetInt(nameof(VideoDelay));
            set => SetValue(nameof(VideoDelay), value);
        }

        /// <summary>
        /// Get-only: the union instance is fixed at construction. Its contents change through its
        /// own members, never by replacing the object.
        /// </summary>
        public IOutputDisplay.Types.IHardwareOptionsUnion HardwareOptions { get; }

        public OutputDisplay(bool enableCRDT)
            : base(enableCRDT)
        {
            // CreateUnion receives the property name. PropNameToKey maps that name to the
            // unnumbered key HardwareOptions__union, so that case must stay in both switches.
            HardwareOptions = CreateUnion<Types.HardwareOptionsUnion>(nameof(HardwareOptions));
        }

        /// <summary>
        /// The keys jump from __10 to __12. The number 11 is used by blackmagic__11 inside
        /// HardwareOptionsUnion, so this class and its union share one numbering. Property and key
        /// spellings differ in case (Devicename becomes deviceName__4, Modeindex becomes
        /// modeIndex__6), and only the nameof side follows a rename.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(Name): return "name__1";
                case nameof(Model): return "model__2";
                case nameof(Serial): return "serial__3";
                case nameof(Devicename): return "deviceName__4";
                case nameof(Vendor): return "vendor__5";
                case nameof(Modeindex): return "modeIndex__6";
                case nameof(Bounds): return "bounds__7";
                case nameof(Type): return "type__8";
                case nameof(Mode): return "mode__9";
                case nameof(RenderId): return "render_id__10";
                case nameof(VideoDelay): return "video_delay__12";
                case nameof(HardwareOptions): return "HardwareOptions__union";

                default: throw new InvalidOperationException("Unknown property name");
            }
        }

        /// <summary>
        /// Reverse lookup, where unknown keys give null rather than an exception. Every key
        /// returned above must appear here, mapping back to the same name.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "name__1": return nameof(Name);
                case "model__2": return nameof(Model);
                case "serial__3": return nameof(Serial);
                case "deviceName__4": return nameof(Devicename);
                case "vendor__5": return nameof(Vendor);
                case "modeIndex__6": return nameof(Modeindex);
                case "bounds__7": return nameof(Bounds);
                case "type__8": return nameof(Type);
                case "mode__9": return nameof(Mode);
                case "render_id__10": return nameof(RenderId);
                case "video_delay__12": return nameof(VideoDelay);
                case "HardwareOptions__union": return nameof(HardwareOptions);

                default: return null;
            }
        }

        /// <summary>
        /// Nested implementations for OutputDisplay. The constructor's Types.HardwareOptionsUnion
        /// resolves to the union class declared here.
        /// </summary>
        public class Types
        {
            /// <summary>
            /// Blackmagic settings held as their own entity: an enabled flag, an enum key mode and
            /// a blend value. Their keys are numbered from 1, independent of the parent's keys.
            /// </summary>
            internal class Blackmagic : EntityBase, IOutputDisplay.Types.IBlackmagic
            {
                public bool Enabled
                {
                    get => GetBool(nameof(Enabled));
                    set => SetValue(nameof(Enabled), value);
                }
                public IOutputDisplay.Types.IBlackmagic.Types.KeyMode KeyMode
                {
                    get => GetEnum<IOutputDisplay.Types.IBlackmagic.Types.KeyMode>(nameof(KeyMode));
                    set => SetEnum(nameof(KeyMode), value);
                }

                public double BlendValue
                {
                    get => GetDouble(nameof(BlendValue));
                    set => SetValue(nameof(BlendValue), value);
                }

                public Blackmagic(bool enableCRDT)
                    : base(enableCRDT)
                {
                }

                /// <summary>
                /// Follows the same contract as the outer entity: known names map to numbered keys,
                /// and anything else throws InvalidOperationException.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    switch (propName)
                    {
                        case nameof(Enabled): return "enabled__1";
                        case nameof(KeyMode): return "key_mode__2";
                        case nameof(BlendValue): return "blend_value__3";

                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }

                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "enabled__1": return nameof(Enabled);
                        case "key_mode__2": return nameof(KeyMode);
                        case "blend_value__3": return nameof(BlendValue);

                        default: return null;
                    }
                }

                public class Types
                {
                }
            }

            /// <summary>
            /// Union wrapper for the hardware options, built on UnionFieldBase over the
            /// HardwareOptionsType enum. It exposes one member, Blackmagic, stored as an entity.
            /// </summary>
            public class HardwareOptionsUnion
                : UnionFieldBase<IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType>, IOutputDisplay.Types.IHardwareOptionsUnion
            {
                public IOutputDisplay.Types.IBlackmagic Blackmagic
                {
                    get => GetEntity<IOutputDisplay.Types.IBlackmagic>(nameof(Blackmagic));
                    set => SetEntity(nameof(Blackmagic), value);
                }

                /// <summary>
                /// Passes HardwareOptionsType.None and the tag key __tag to the base. __tag is a
                /// different string from the member key blackmagic__11, so the two keys cannot
                /// clash.
                /// </summary>
                public HardwareOptionsUnion()
                    : base(IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType.None, "__tag")
                {
                }

                /// <summary>
                /// Blackmagic's key blackmagic__11 carries the number that the parent's key list
                /// skips.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    switch (propName)
                    {
                        case nameof(Blackmagic): return "blackmagic__11";

                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }

                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "blackmagic__11": return nameof(Blackmagic);

                        default: return null;
                    }
                }

                /// <summary>
                /// Gives the base the enum case for each member name. For example, Blackmagic maps
                /// to HardwareOptionsType.Blackmagic, and any other name throws. A new union member
                /// needs a case here as well as in both key switches.
                /// </summary>
                protected override IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType PropNameToType(string propName)
                {
                    switch (propName)
                    {
                        case nameof(Blackmagic): return IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType.Blackmagic;

                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }
            }
        }
    }
}
