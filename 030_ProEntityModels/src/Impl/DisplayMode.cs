/*
 * Describes one display mode as an entity whose values EntityBase keeps under string keys. The
 * values are a name, width and height as unsigned integers, a refresh rate and an interlacing
 * flag. Each getter uses the base's typed reader for its type (GetString, GetUInt, GetDouble,
 * GetBool). Each setter uses the shared SetValue, keyed by the property's own name. The overrides
 * below translate names to keys and back.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class DisplayMode : EntityBase, IDisplayMode
    {
        public string Name
        {
            get => GetString(nameof(Name));
            set => SetValue(nameof(Name), value);
        }

        public uint Width
        {
            get => GetUInt(nameof(Width));
            set => SetValue(nameof(Width), value);
        }

        public uint Height
        {
            get => GetUInt(nameof(Height));
            set => SetValue(nameof(Height), value);
        }

        public double RefreshRate
        {
            get => GetDouble(nameof(RefreshRate));
            set => SetValue(nameof(RefreshRate), value);
        }

        public bool Interlaced
        {
            get => GetBool(nameof(Interlaced));
            set => SetValue(nameof(Interlaced), value);
        }

        public DisplayMode(bool enableCRDT)
            : base(enableCRDT)
        {
        }

        /// <summary>
        /// Maps each of the five property names to its numbered key. A name not listed throws
        /// InvalidOperationException.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(Name): return "name__1";
                case nameof(Width): return "width__2";
                case nameof(Height): return "height__3";
                case nameof(RefreshRate): return "refresh_rate__4";
                case nameof(Interlaced): return "interlaced__5";

                default: throw new InvalidOperationException("Unknown property name");
            }
        }

        /// <summary>
        /// Inverse of PropNameToKey, returning null for unrecognised keys. Both switches must list
        /// the same five name and key pairs, or a key would map back to a different property.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "name__1": return nameof(Name);
                case "width__2": return nameof(Width);
                case "height__3": return nameof(Height);
                case "refresh_rate__4": return nameof(RefreshRate);
                case "interlaced__5": return nameof(Interlaced);

                default: return null;
            }
        }
    }
}
