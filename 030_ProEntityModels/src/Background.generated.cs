#nullable enable

using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System.CodeDom.Compiler;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Background : EntityBase<IBackground>, IBackground
    {
        #region Public Properties

        public bool IsEnabled
        {
            get => GetBool(nameof(IsEnabled));
            set => SetValue(nameof(IsEnabled), value);
        }

        public IBackground.Types.IFillUnion Fill { get; }

        #endregion

        #region Public Constructors

        public Background(bool enableCRDT) :
            base(enableCRDT, () => new Background(enableCRDT))
        {
            Fill = CreateUnion<Types.FillUnion, IBackground.Types.IFillUnion.FillType>(nameof(Fill));
            FinalizeSetup();
        }

        #endregion

        #region Protected Methods

        protected override string PropNameToKey(string propName) =>
            propName switch
            {
                nameof(IsEnabled) => "is_enabled__3",
                nameof(Fill) => "Fill__union",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

        protected override string? KeyToPropName(string key) =>
            key switch
            {
                "is_enabled__3" => nameof(IsEnabled),
                "Fill__union" => nameof(Fill),
                _ => null,
            };

        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
            propName switch
            {
                nameof(IsEnabled) => value as bool?,
                _ => default(bool?),
            };
        #endregion
        #region Types

        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public class FillUnion : UnionFieldBase<IBackground.Types.IFillUnion.FillType>, IBackground.Types.IFillUnion
            {
                #region Public Properties

                public IColor? Color
                {
                    get => GetEntity<IColor>(nameof(Color));
                    set => SetEntity(nameof(Color), value);
                }

                public IGraphics.Types.IGradient? Gradient
                {
                    get => GetEntity<IGraphics.Types.IGradient>(nameof(Gradient));
                    set => SetEntity(nameof(Gradient), value);
                }

                #endregion

                #region Public Constructors

                public FillUnion() : base(IBackground.Types.IFillUnion.FillType.None, "__tag")
                {
                }

                #endregion

                #region Protected Methods

                protected override string PropNameToKey(string propName) =>
                    propName switch
                    {
                        nameof(Color) => "color__1",
                        nameof(Gradient) => "gradient__2",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };

                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "color__1" => nameof(Color),
                        "gradient__2" => nameof(Gradient),
                        _ => null,
                    };

                protected override IBackground.Types.IFillUnion.FillType PropNameToType(string propName) =>
                    propName switch
                    {
                        nameof(Color) => IBackground.Types.IFillUnion.FillType.Color,
                        nameof(Gradient) => IBackground.Types.IFillUnion.FillType.Gradient,
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };

                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        nameof(Color) => new Color(enableCRDT),
                        nameof(Gradient) => new Graphics.Types.Gradient(enableCRDT),
                        _ => null,
                    };
                #endregion
            }
        }
        #endregion
    }
}
