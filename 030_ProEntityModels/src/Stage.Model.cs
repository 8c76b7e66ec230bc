#pragma warning disable IDE1006, SYSLIB1054, CS8981, CS8618, CS8614, CS8619
namespace Pro.EntityModels
{
    using System;
    using System.Collections.Immutable;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Pro.EntityFramework;
    using Pro.EntityFramework.Impl;

    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Stage
        : EntityBase<IStage>
        , IStage
        , IEntityObject<IStage>
        , IEntityObject
        , INotifyPropertyChanged
    {
        #region Constructor

        public Stage(bool enableCRDT) : base(
            enableCRDT,
            () => new Stage(enableCRDT))
        {

            FinalizeSetup();
        }

        #endregion
        #region Methods
        protected override string PropNameToKey(string propName) => propName switch
        {
            _ => throw new InvalidOperationException("Unknown property name")
        };

        protected override string? KeyToPropName(string key) => key switch
        {
            _ => null
        };

        protected override object? UpliftValue(
            string propName,
            object? value,
            bool enableCRDT) => propName switch
        {
            _ => null
        };

        #endregion
        internal interface Types
        {
            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Layout
                : EntityBase<IStage.Types.ILayout>
                , IStage.Types.ILayout
                , IEntityObject<IStage.Types.ILayout>
                , IEntityObject
                , INotifyPropertyChanged
            {
                #region Properties

                public IUUID Uuid
                {
                    get => GetEntity<IUUID>("Uuid");
                    set => SetEntity("Uuid", value);
                }

                public string Name
                {
                    get => GetString("Name");
                    set => SetValue("Name", value);
                }

                public ISlide Slide
                {
                    get => GetEntity<ISlide>("Slide");
                    set => SetEntity("Slide", value);
                }

                #endregion
                #region Constructor

                public Layout(bool enableCRDT) : base(
                    enableCRDT,
                    () => new Types.Layout(enableCRDT))
                {

                    FinalizeSetup();
                }

                #endregion
                #region Methods
                protected override string PropNameToKey(string propName) => propName switch
                {
                    "Uuid" => "uuid__1",
                    "Name" => "name__2",
                    "Slide" => "slide__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "uuid__1" => "Uuid",
                    "name__2" => "Name",
                    "slide__3" => "Slide",
                    _ => null
                };

                protected override object? UpliftValue(
                    string propName,
                    object? value,
                    bool enableCRDT) => propName switch
                {
                    "Name" => value as string,
                    "Uuid" => new Pro.EntityModels.UUID(enableCRDT),
                    "Slide" => new Pro.EntityModels.Slide(enableCRDT),
                    _ => null
                };

                #endregion
            }

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Document
                : DocumentBase
                , IStage.Types.IDocument
                , IDocumentObject
                , INotifyPropertyChanged
            {
                #region Properties

                public IApplicationInfo? ApplicationInfo
                {
                    get => GetEntity<IApplicationInfo?>("ApplicationInfo");
                    set => SetEntity("ApplicationInfo", value);
                }

                public ICollectionField<IStage.Types.ILayout> Layouts
                    { get; }

                #endregion
                #region Constructor

                public Document(bool enableCRDT) : base(enableCRDT)
                {
                    Layouts = CreateCollection<IStage.Types.ILayout>("Layouts");

                    FinalizeSetup();
                }

                #endregion
                #region Methods
                protected override string PropNameToKey(string propName) => propName switch
                {
                    "ApplicationInfo" => "application_info__1",
                    "Layouts" => "layouts__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "application_info__1" => "ApplicationInfo",
                    "layouts__2" => "Layouts",
                    _ => null
                };

                protected override object? UpliftValue(
                    string propName,
                    object? value,
                    bool enableCRDT) => propName switch
                {
                    "ApplicationInfo" => new Pro.EntityModels.ApplicationInfo(enableCRDT),
                    "Layouts" => new Pro.EntityModels.Stage.Types.Layout(enableCRDT),
                    _ => null
                };

                #endregion
            }

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class ScreenAssignment
                : EntityBase<IStage.Types.IScreenAssignment>
                , IStage.Types.IScreenAssignment
                , IEntityObject<IStage.Types.IScreenAssignment>
                , IEntityObject
                , INotifyPropertyChanged
            {
                #region Properties

                public ICollectionElementType Screen
                {
                    get => GetEntity<ICollectionElementType>("Screen");
                    set => SetEntity("Screen", value);
                }

                public ICollectionElementType Layout
                {
                    get => GetEntity<ICollectionElementType>("Layout");
                    set => SetEntity("Layout", value);
                }

                #endregion
                #region Constructor

                public ScreenAssignment(bool enableCRDT) : base(
                    enableCRDT,
                    () => new Types.ScreenAssignment(enableCRDT))
                {

                    FinalizeSetup();
                }

                #endregion
                #region Methods
                protected override string PropNameToKey(string propName) => propName switch
                {
                    "Screen" => "screen__1",
                    "Layout" => "layout__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "screen__1" => "Screen",
                    "layout__2" => "Layout",
                    _ => null
                };

                protected override object? UpliftValue(
                    string propName,
                    object? value,
                    bool enableCRDT) => propName switch
                {
                    "Screen" => new Pro.EntityModels.CollectionElementType(enableCRDT),
                    "Layout" => new Pro.EntityModels.CollectionElementType(enableCRDT),
                    _ => null
                };

                #endregion
            }
        }
    }
}
