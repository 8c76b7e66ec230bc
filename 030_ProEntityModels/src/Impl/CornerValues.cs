/*
 * Stores a quadrilateral's four corner points as one entity, with the values held by EntityBase
 * instead of in fields. Each property passes its own name to the base's GetEntity or SetEntity.
 * The two overrides at the bottom map those names to string keys and back. The keys are fixed
 * literals, so renaming a property through nameof leaves its key unchanged.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class CornerValues : EntityBase, ICornerValues
    {
        public IGraphics.Types.IPoint TopLeft
        {
            get => GetEntity<IGraphics.Types.IPoint>(nameof(TopLeft));
            set => SetEntity(nameof(TopLeft), value);
        }

        public IGraphics.Types.IPoint TopRight
        {
            get => GetEntity<IGraphics.Types.IPoint>(nameof(TopRight));
            set => SetEntity(nameof(TopRight), value);
        }

        public IGraphics.Types.IPoint BottomLeft
        {
            get => GetEntity<IGraphics.Types.IPoint>(nameof(BottomLeft));
            set => SetEntity(nameof(BottomLeft), value);
        }

        public IGraphics.Types.IPoint BottomRight
        {
            get => GetEntity<IGraphics.Types.IPoint>(nameof(BottomRight));
            set => SetEntity(nameof(BottomRight), value);
        }

        public CornerValues(bool enableCRDT)
            : base(enableCRDT)
        {
        }

        /// <summary>
        /// Any name other than the four corners throws InvalidOperationException. A new property
        /// therefore needs a case here and the matching inverse case below.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(TopLeft): return "top_left__1";
                case nameof(TopRight): return "top_right__2";
                case nameof(BottomLeft): return "bottom_left__3";
                case nameof(BottomRight): return "bottom_right__4";

                default: throw new InvalidOperationException("Unknown property name");
            }
        }

        /// <summary>
        /// An unknown key yields null here instead of throwing. Each key must map back to exactly
        /// the name that produced it above.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "top_left__1": return nameof(TopLeft);
                case "top_right__2": return nameof(TopRight);
                case "bottom_left__3": return nameof(BottomLeft);
                case "bottom_right__4": return nameof(BottomRight);

                default: return null;
            }
        }
    }
}
