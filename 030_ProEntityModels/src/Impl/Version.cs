/*
 * Holds a version as three unsigned numbers and a free-text build string, stored through
 * EntityBase helpers under keys "major_version__1" to "build__4". PropNameToKey throws on an
 * unknown property name while KeyToPropName returns null for an unknown key, so each property must
 * appear in both switches.
 */
using System;

#nullable disable

namespace Pro.EntityModels.Impl
{
    internal class Version : EntityFramework.Impl.EntityBase, IVersion
    {
		/// <summary>
		/// The unsigned parts cannot go below zero; no ordering or comparison of versions is done
		/// in this class.
		/// </summary>
		public uint MajorVersion
        {
            get { return GetUInt("MajorVersion"); }
            set { SetValue("MajorVersion", value); }
        }

        public uint MinorVersion
        {
            get { return GetUInt("MinorVersion"); }
            set { SetValue("MinorVersion", value); }
        }

        public uint PatchVersion
        {
            get { return GetUInt("PatchVersion"); }
            set { SetValue("PatchVersion", value); }
        }

        /// <summary>
        /// Build is kept as a string alongside the numeric parts rather than parsed into them.
        /// </summary>
        public string Build
        {
            get { return GetString("Build"); }
            set { SetValue("Build", value); }
        }
        

        public Version(bool enableCRDT) : base(enableCRDT) {
        }
        protected override string PropNameToKey(string propName)
        {
            switch(propName)
            {
                case "MajorVersion": return "major_version__1";
                case "MinorVersion": return "minor_version__2";
                case "PatchVersion": return "patch_version__3";
                case "Build": return "build__4";
            }
            throw new InvalidOperationException("Unknown property name");
        }

        /// <summary>
        /// Exact inverse of PropNameToKey; for example "patch_version__3" gives "PatchVersion".
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "major_version__1": return "MajorVersion";
                case "minor_version__2": return "MinorVersion";
                case "patch_version__3": return "PatchVersion";
                case "build__4": return "Build";
            }
            return null;
        }
    }
}
