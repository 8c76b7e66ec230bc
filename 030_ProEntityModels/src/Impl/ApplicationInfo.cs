/*
 * Exposes platform and application identity, each as an enum plus a nested version entity, by
 * passing a property name to the EntityBase get and set helpers. PropNameToKey and KeyToPropName
 * translate between those names and the stored key strings, so the two switches must list the same
 * four pairs in opposite directions.
 */
using System;

#nullable disable

namespace Pro.EntityModels.Impl
{
    internal class ApplicationInfo : EntityFramework.Impl.EntityBase, IApplicationInfo
    {
		public IApplicationInfo.Types.Platform Platform
        {
            get { return GetEnum<IApplicationInfo.Types.Platform>("Platform"); }
            set { SetEnum("Platform", value); }
        }

        /// <summary>
        /// The version is a nested IVersion entity read with GetEntity, not a string.
        /// </summary>
        public IVersion PlatformVersion 
        {
            get { return GetEntity<IVersion>("PlatformVersion"); }
            set { SetEntity("PlatformVersion", value); }
        }

        public IApplicationInfo.Types.Application Application
        {
            get { return GetEnum<IApplicationInfo.Types.Application>("Application"); }
            set { SetEnum("Application", value); }
        }

        public IVersion ApplicationVersion
        {
            get { return GetEntity<IVersion>("ApplicationVersion"); }
            set { SetEntity("ApplicationVersion", value); }
        }
        

        public ApplicationInfo(bool enableCRDT) : base(enableCRDT) {
        }
        /// <summary>
        /// An unknown name throws InvalidOperationException, so every name used in an accessor must
        /// have a case here; for example "PlatformVersion" gives "platform_version__2".
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch(propName)
            {
                case "Platform": return "platform__1";
                case "PlatformVersion": return "platform_version__2";
                case "Application": return "application__3";
                case "ApplicationVersion": return "application_version__4";
            }
            throw new InvalidOperationException("Unknown property name");
        }

        /// <summary>
        /// Unlike the forward mapping, an unrecognised key returns null rather than throwing.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "platform__1": return "Platform";
                case "platform_version__2": return "PlatformVersion";
                case "application__3": return "Application";
                case "application_version__4": return "ApplicationVersion";
            }
            return null;
        }

		public class Types
		{
            
		}
    }
}
