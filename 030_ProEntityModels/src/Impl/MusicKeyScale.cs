/*
 * Stores a musical key and scale as two enum fields of one EntityBase entity, mapped to the keys
 * music_key__1 and music_scale__2 and back.
 */
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class MusicKeyScale : EntityBase, IMusicKeyScale
    {
        public IMusicKeyScale.Types.MusicKey MusicKey
        {
            get => GetEnum<IMusicKeyScale.Types.MusicKey>();
            set => SetEnum(value);
        }

        public IMusicKeyScale.Types.MusicScale MusicScale
        {
            get => GetEnum<IMusicKeyScale.Types.MusicScale>();
            set => SetEnum(value);
        }

        public MusicKeyScale(bool enableCRDT) : base(enableCRDT)
        {
        }

        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(MusicKey):
                    return "music_key__1";
                case nameof(MusicScale):
                    return "music_scale__2";
                default:
                    throw new InvalidOperationException("Unknown property name");
            }
        }
        /// <summary>
        /// Returns null for any key other than the two listed, whereas PropNameToKey throws for an
        /// unknown property name.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "music_key__1":
                    return nameof(MusicKey);
                case "music_scale__2":
                    return nameof(MusicScale);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Types is empty; the enums used by the properties come from IMusicKeyScale.Types, not
        /// from this class.
        /// </summary>
        public class Types
        {
        }
    }
}
