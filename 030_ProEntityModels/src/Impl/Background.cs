/*
 * Background entity with an enabled flag and a fill that is either a color or a gradient, both
 * read and written by property name through the EntityBase helpers. The PropNameToKey and
 * KeyToPropName switches translate those names to stored keys and back. The nested FillUnion keeps
 * its own pair of key maps plus a map from member name to FillType tag. The union is built once in
 * the constructor.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl
{
    internal class Background : Pro.EntityFramework.Impl.EntityBase, IBackground, IEntityObject
    {
        public bool IsEnabled
        {
            get => GetBool("IsEnabled");
            set => SetValue("IsEnabled", value);
        }
        public IBackground.Types.IFillUnion Fill { get; }

        public Background(bool enableCRDT) : base(enableCRDT)
        {
            // Built once here, so Fill is get-only and callers change Color or Gradient on it
            // rather than replacing it.
            Fill = CreateUnion<Types.FillUnion>("Fill");
        }

        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "IsEnabled" => "is_enabled__3",
                "Fill" => "Fill__union",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <summary>
        /// Inverse of PropNameToKey, e.g. is_enabled__3 gives IsEnabled; unknown keys give null
        /// rather than throwing.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "is_enabled__3" => "IsEnabled",
                "Fill__union" => "Fill",
                _ => null
            };
        }

        public class Types
        {
			public class FillUnion : UnionFieldBase<IBackground.Types.IFillUnion.FillType>, IBackground.Types.IFillUnion
			{
				public IColor Color
				{
					get => GetEntity<IColor>("Color");
					set => SetEntity("Color", value);
				}
				public IGraphics.Types.IGradient Gradient
				{
					get => GetEntity<IGraphics.Types.IGradient>("Gradient");
					set => SetEntity("Gradient", value);
				}
				public FillUnion()
					: base(IBackground.Types.IFillUnion.FillType.None, "__tag")
				{ }
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Color" => "color__1",
						"Gradient" => "gradient__2",
						_ => throw new InvalidOperationException("Unknown property name")
					};
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"color__1" => "Color",
						"gradient__2" => "Gradient",
						_ => null
					};
				}
				/// <summary>
				/// Color gives FillType.Color and Gradient gives FillType.Gradient; None, the
				/// starting tag, is never returned.
				/// </summary>
				protected override IBackground.Types.IFillUnion.FillType PropNameToType(string propName)
				{
					return propName switch
					{
						"Color" => IBackground.Types.IFillUnion.FillType.Color,
						"Gradient" => IBackground.Types.IFillUnion.FillType.Gradient,
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}
			}
        }
    }
}
