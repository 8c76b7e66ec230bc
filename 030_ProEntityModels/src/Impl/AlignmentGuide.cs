/*
 * Alignment guide entity whose three values (a UUID entity, an orientation enum and a double
 * location) are stored in EntityBase under string keys and read or written by property name
 * through the base class helpers. PropNameToKey and KeyToPropName translate between those property
 * names and keys such as location__3, and each pair has to appear in both switches.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl {
    internal class AlignmentGuide : EntityBase, IAlignmentGuide {
        public IUUID Uuid {
            get { return GetEntity<IUUID>("Uuid")!; }
            set { SetEntity<IUUID>("Uuid", value); }
        }
        public IAlignmentGuide.Types.GuidelineOrientation Orientation {
            get { return GetEnum<IAlignmentGuide.Types.GuidelineOrientation>("Orientation")!; }
            set { SetEnum<IAlignmentGuide.Types.GuidelineOrientation>("Orientation", value); }
        }
        public double Location {
            get { return GetDouble("Location")!; }
            set { SetValue("Location", value); }
        }

        public AlignmentGuide(bool enableCRDT)
            : base(enableCRDT) {
        }
        /// <summary>
        /// Unrecognised property names throw here, while KeyToPropName answers null for an unknown
        /// key, so only the name-to-key direction fails loudly.
        /// </summary>
        protected override string PropNameToKey(string propName) {
            switch (propName) {
                case "Uuid": return "uuid__1";
                case "Orientation": return "orientation__2";
                case "Location": return "location__3";
                default: throw new InvalidOperationException("Unknown property name");
            }
        }
        protected override string? KeyToPropName(string key) {
            switch (key) {
                case "uuid__1": return "Uuid";
                case "orientation__2": return "Orientation";
                case "location__3": return "Location";
                default: return null;
            }
        }
        public class Types {
        }
    }
}
