// Do not modify this file. It is auto-generated.
namespace Pro.EntityModels
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows;
    using Pro.EntityFramework;
    using Pro.EntityFramework.Impl;

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class ProMask : EntityBase<IProMask>, IProMask
    {
        public global::Pro.EntityModels.ISlide BaseSlide
        {
            get => GetEntity<global::Pro.EntityModels.ISlide>("BaseSlide");
            set => SetEntity<global::Pro.EntityModels.ISlide>("BaseSlide", value);
        }

        public string Name
        {
            get => GetString("Name");
            set => SetValue("Name", value);
        }

        public ProMask(bool enableCRDT) :
            base(enableCRDT, () => new ProMask(enableCRDT))
        {
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "BaseSlide" => "base_slide__1",
                "Name" => "name__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        protected override string KeyToPropName(string key)
        {
            return key switch
            {
                "base_slide__1" => "BaseSlide",
                "name__2" => "Name",
                _ => null
            };
        }

        protected override object UpliftValue(string propName, object value, bool enableCRDT)
        {
            return propName switch
            {
                "Name" => value as string,
                "BaseSlide" => new global::Pro.EntityModels.Slide(enableCRDT),
                _ => null
            };
        }
    }
}
