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
    internal class PresentationSlide
        : EntityBase<IPresentationSlide>
        , IPresentationSlide
        , IEntityObject<IPresentationSlide>
        , IEntityObject
        , INotifyPropertyChanged
    {
        #region Properties

        public ISlide BaseSlide
        {
            get => GetEntity<ISlide>("BaseSlide");
            set => SetEntity("BaseSlide", value);
        }

        public IPresentationSlide.Types.INotes Notes
        {
            get => GetEntity<IPresentationSlide.Types.INotes>("Notes");
            set => SetEntity("Notes", value);
        }

        public ICollectionField<IAlignmentGuide> TemplateGuidelines
            { get; }

        public IURL ChordChart
        {
            get => GetEntity<IURL>("ChordChart");
            set => SetEntity("ChordChart", value);
        }

        public ITransition Transition
        {
            get => GetEntity<ITransition>("Transition");
            set => SetEntity("Transition", value);
        }

        #endregion
        #region Constructor

        public PresentationSlide(bool enableCRDT) : base(
            enableCRDT,
            () => new PresentationSlide(enableCRDT))
        {
            TemplateGuidelines = CreateCollection<IAlignmentGuide>("TemplateGuidelines");

            FinalizeSetup();
        }

        #endregion
        #region Methods
        protected override string PropNameToKey(string propName) => propName switch
        {
            "BaseSlide" => "base_slide__1",
            "Notes" => "notes__2",
            "TemplateGuidelines" => "template_guidelines__3",
            "ChordChart" => "chord_chart__4",
            "Transition" => "transition__5",
            _ => throw new InvalidOperationException("Unknown property name")
        };

        protected override string? KeyToPropName(string key) => key switch
        {
            "base_slide__1" => "BaseSlide",
            "notes__2" => "Notes",
            "template_guidelines__3" => "TemplateGuidelines",
            "chord_chart__4" => "ChordChart",
            "transition__5" => "Transition",
            _ => null
        };

        protected override object? UpliftValue(
            string propName,
            object? value,
            bool enableCRDT) => propName switch
        {
            "BaseSlide" => new Pro.EntityModels.Slide(enableCRDT),
            "Notes" => new Pro.EntityModels.PresentationSlide.Types.Notes(enableCRDT),
            "TemplateGuidelines" => new Pro.EntityModels.AlignmentGuide(enableCRDT),
            "ChordChart" => new Pro.EntityModels.URL(enableCRDT),
            "Transition" => new Pro.EntityModels.Transition(enableCRDT),
            _ => null
        };

        #endregion
        internal interface Types
        {
            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Notes
                : EntityBase<IPresentationSlide.Types.INotes>
                , IPresentationSlide.Types.INotes
                , IEntityObject<IPresentationSlide.Types.INotes>
                , IEntityObject
                , INotifyPropertyChanged
            {
                #region Properties

                public byte[]? RtfData
                {
                    get => GetBinary("RtfData");
                    set => SetValue("RtfData", value);
                }

                public IGraphics.Types.IText.Types.IAttributes? Attributes
                {
                    get => GetEntity<IGraphics.Types.IText.Types.IAttributes>("Attributes");
                    set => SetEntity("Attributes", value);
                }

                #endregion
                #region Constructor

                public Notes(bool enableCRDT) : base(
                    enableCRDT,
                    () => new Types.Notes(enableCRDT))
                {

                    FinalizeSetup();
                }

                #endregion
                #region Methods
                protected override string PropNameToKey(string propName) => propName switch
                {
                    "RtfData" => "rtf_data__1",
                    "Attributes" => "attributes__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "rtf_data__1" => "RtfData",
                    "attributes__2" => "Attributes",
                    _ => null
                };

                protected override object? UpliftValue(
                    string propName,
                    object? value,
                    bool enableCRDT) => propName switch
                {
                    "RtfData" => value as byte[],
                    "Attributes" => new Pro.EntityModels.Graphics.Types.Text.Types.Attributes(enableCRDT),
                    _ => null
                };

                #endregion
            }
        }
    }
}
