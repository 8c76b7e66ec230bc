// Do not modify this file. It is auto-generated.
namespace Pro.EntityModels
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows;
    using Pro.EntityFramework;
    using Pro.EntityFramework.Impl;

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal partial class ProPresenterScreen : EntityBase<IProPresenterScreen>, IProPresenterScreen
    {
        public string Name
        {
            get => GetString("Name");
            set => SetValue("Name", value);
        }

        public global::Pro.EntityModels.IProPresenterScreen.Types.ScreenType ScreenType
        {
            get => GetEnum<global::Pro.EntityModels.IProPresenterScreen.Types.ScreenType>("ScreenType");
            set => SetEnum<global::Pro.EntityModels.IProPresenterScreen.Types.ScreenType>("ScreenType", value);
        }

        public global::Pro.EntityModels.IColor BackgroundColor
        {
            get => GetEntity<global::Pro.EntityModels.IColor>("BackgroundColor");
            set => SetEntity<global::Pro.EntityModels.IColor>("BackgroundColor", value);
        }

        public global::Pro.EntityModels.IUUID Uuid
        {
            get => GetEntity<global::Pro.EntityModels.IUUID>("Uuid");
            set => SetEntity<global::Pro.EntityModels.IUUID>("Uuid", value);
        }

        public bool BackgroundColorEnabled
        {
            get => GetBool("BackgroundColorEnabled");
            set => SetValue("BackgroundColorEnabled", value);
        }

        public global::Pro.EntityModels.IProPresenterScreen.Types.IArrangementUnion Arrangement { get; }

        public ProPresenterScreen(bool enableCRDT) :
            base(enableCRDT, () => new ProPresenterScreen(enableCRDT))
        {
            Arrangement = CreateUnion<global::Pro.EntityModels.ProPresenterScreen.Types.ArrangementUnion, global::Pro.EntityModels.IProPresenterScreen.Types.IArrangementUnion.ArrangementType>("Arrangement");
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "Name" => "name__1",
                "ScreenType" => "screen_type__2",
                "BackgroundColor" => "background_color__6",
                "Uuid" => "uuid__7",
                "BackgroundColorEnabled" => "background_color_enabled__8",
                "Arrangement" => "Arrangement__union",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        protected override string KeyToPropName(string key)
        {
            return key switch
            {
                "name__1" => "Name",
                "screen_type__2" => "ScreenType",
                "background_color__6" => "BackgroundColor",
                "uuid__7" => "Uuid",
                "background_color_enabled__8" => "BackgroundColorEnabled",
                "Arrangement__union" => "Arrangement",
                _ => null
            };
        }

        protected override object UpliftValue(string propName, object value, bool enableCRDT)
        {
            return propName switch
            {
                "Name" => value as string,
                "ScreenType" => value is long l ? (object)(global::Pro.EntityModels.IProPresenterScreen.Types.ScreenType)(int)l : null,
                "BackgroundColorEnabled" => value as bool?,
                "BackgroundColor" => new global::Pro.EntityModels.Color(enableCRDT),
                "Uuid" => new global::Pro.EntityModels.UUID(enableCRDT),
                _ => null
            };
        }
    }
}
