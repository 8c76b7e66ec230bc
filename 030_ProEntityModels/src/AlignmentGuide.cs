using Pro.EntityFramework;
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class AlignmentGuide : Pro.EntityFramework.Impl.EntityBase<IAlignmentGuide>, IAlignmentGuide
    {
        public IUUID Uuid
        {
            get => GetEntity<IUUID>("Uuid");
            set => SetEntity<IUUID>("Uuid", value);
        }

        public IAlignmentGuide.Types.GuidelineOrientation Orientation
        {
            get => GetEnum<IAlignmentGuide.Types.GuidelineOrientation>("Orientation");
            set => SetEnum<IAlignmentGuide.Types.GuidelineOrientation>("Orientation", value);
        }

        public double Location
        {
            get => GetDouble("Location");
            set => SetValue("Location", value);
        }

        public AlignmentGuide(bool enableCRDT) : base(enableCRDT, () => new AlignmentGuide(enableCRDT))
        {
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName) =>
            propName switch
            {
                "Uuid" => "uuid__1",
                "Orientation" => "orientation__2",
                "Location" => "location__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

        protected override string? KeyToPropName(string key) =>
            key switch
            {
                "uuid__1" => "Uuid",
                "orientation__2" => "Orientation",
                "location__3" => "Location",
                _ => null,
            };

        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
            propName switch
            {
                "Orientation" when value is long l => (IAlignmentGuide.Types.GuidelineOrientation)(int)l,
                "Location" => value as double?,
                "Uuid" => new UUID(enableCRDT),
                _ => null,
            };

        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum GuidelineOrientation : int
            {
                Horizontal = 0,
                Vertical = 1,
            }
        }
    }
}
