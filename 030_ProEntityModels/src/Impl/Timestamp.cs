/*
 * Stores a long Seconds and an int Nanos as two fields of an EntityBase entity, keyed seconds__1
 * and nanos__2.
 */
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class Timestamp : EntityBase, ITimestamp
    {
        public long Seconds
        {
            get => GetLong();
            set => SetValue(value);
        }

        public int Nanos
        {
            get => GetInt();
            set => SetValue(value);
        }

        public Timestamp(bool enableCRDT) : base(enableCRDT)
        {
        }

        /// <summary>
        /// An unknown property name throws here, so any new field needs a case in both switches.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(Seconds):
                    return "seconds__1";
                case nameof(Nanos):
                    return "nanos__2";
                default:
                    throw new InvalidOperationException("Unknown property name");
            }
        }
        /// <summary>
        /// The reverse lookup returns null for any key except the two listed.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "seconds__1":
                    return nameof(Seconds);
                case "nanos__2":
                    return nameof(Nanos);
                default:
                    return null;
            }
        }
    }
}
