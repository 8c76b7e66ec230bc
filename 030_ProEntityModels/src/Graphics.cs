#nullable enable
using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Impl = Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
internal class Graphics : Impl.EntityBase<IGraphics> , IGraphics
{
	public Graphics(bool enableCRDT) : base(enableCRDT, () => new Graphics(enableCRDT))
	{
		FinalizeSetup();
	}

	protected override String PropNameToKey(String propName) =>
		throw new InvalidOperationException("Unknown property name");

	protected override String? KeyToPropName(String key) =>
		null;

	protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) =>
		null;

	#region JSON serialization/deserialization

	#endregion

    internal interface Types
    {
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Element : Impl.EntityBase<IGraphics.Types.IElement> , IGraphics.Types.IElement
		{
			public IUUID Uuid
			{
				get => GetEntity<IUUID>("Uuid")!;
				set => SetEntity("Uuid", value);
			}
			
			public String Name
			{
				get => GetString("Name");
				set => SetValue("Name", value);
			}
			
			public IGraphics.Types.IRect Bounds
			{
				get => GetEntity<IGraphics.Types.IRect>("Bounds")!;
				set => SetEntity("Bounds", value);
			}
			
			public Double Rotation
			{
				get => GetDouble("Rotation");
				set => SetValue("Rotation", value);
			}
			
			public Double Opacity
			{
				get => GetDouble("Opacity");
				set => SetValue("Opacity", value);
			}
			
			public Boolean Locked
			{
				get => GetBool("Locked");
				set => SetValue("Locked", value);
			}
			
			public Boolean AspectRatioLocked
			{
				get => GetBool("AspectRatioLocked");
				set => SetValue("AspectRatioLocked", value);
			}
			
			public IGraphics.Types.IPath Path
			{
				get => GetEntity<IGraphics.Types.IPath>("Path")!;
				set => SetEntity("Path", value);
			}
			
			public IGraphics.Types.IFill Fill
			{
				get => GetEntity<IGraphics.Types.IFill>("Fill")!;
				set => SetEntity("Fill", value);
			}
			
			public IGraphics.Types.IStroke Stroke
			{
				get => GetEntity<IGraphics.Types.IStroke>("Stroke")!;
				set => SetEntity("Stroke", value);
			}
			
			public IGraphics.Types.IShadow Shadow
			{
				get => GetEntity<IGraphics.Types.IShadow>("Shadow")!;
				set => SetEntity("Shadow", value);
			}
			
			public IGraphics.Types.IFeather Feather
			{
				get => GetEntity<IGraphics.Types.IFeather>("Feather")!;
				set => SetEntity("Feather", value);
			}
			
			public IGraphics.Types.IText Text
			{
				get => GetEntity<IGraphics.Types.IText>("Text")!;
				set => SetEntity("Text", value);
			}
			
			public IGraphics.Types.IElement.Types.FlipMode Flipmode
			{
				get => GetEnum<IGraphics.Types.IElement.Types.FlipMode>("Flipmode");
				set => SetEnum("Flipmode", value);
			}
			
			public Boolean Hidden
			{
				get => GetBool("Hidden");
				set => SetValue("Hidden", value);
			}
			
			public IGraphics.Types.IElement.Types.IMaskUnion Mask { get; }

			public Element(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Element(enableCRDT))
			{
				Mask = CreateUnion<Graphics.Types.Element.Types.MaskUnion,IGraphics.Types.IElement.Types.IMaskUnion.MaskType>("Mask");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Uuid" => "uuid__1",
				"Name" => "name__2",
				"Bounds" => "bounds__3",
				"Rotation" => "rotation__4",
				"Opacity" => "opacity__5",
				"Locked" => "locked__6",
				"AspectRatioLocked" => "aspect_ratio_locked__7",
				"Path" => "path__8",
				"Fill" => "fill__9",
				"Stroke" => "stroke__10",
				"Shadow" => "shadow__11",
				"Feather" => "feather__12",
				"Text" => "text__13",
				"Flipmode" => "flipMode__15",
				"Hidden" => "hidden__16",
				"Mask" => "Mask__union",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"uuid__1" => "Uuid",
				"name__2" => "Name",
				"bounds__3" => "Bounds",
				"rotation__4" => "Rotation",
				"opacity__5" => "Opacity",
				"locked__6" => "Locked",
				"aspect_ratio_locked__7" => "AspectRatioLocked",
				"path__8" => "Path",
				"fill__9" => "Fill",
				"stroke__10" => "Stroke",
				"shadow__11" => "Shadow",
				"feather__12" => "Feather",
				"text__13" => "Text",
				"flipMode__15" => "Flipmode",
				"hidden__16" => "Hidden",
				"Mask__union" => "Mask",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Name" => value as String,
				"Rotation" => value as Double?,
				"Opacity" => value as Double?,
				"Locked" => value as Boolean?,
				"AspectRatioLocked" => value as Boolean?,
				"Flipmode" => value is Int64 i8 ? (IGraphics.Types.IElement.Types.FlipMode?)(Int32)i8 : null,
				"Hidden" => value as Boolean?,
				"Uuid" => new UUID(enableCRDT),
				"Bounds" => new Graphics.Types.Rect(enableCRDT),
				"Path" => new Graphics.Types.Path(enableCRDT),
				"Fill" => new Graphics.Types.Fill(enableCRDT),
				"Stroke" => new Graphics.Types.Stroke(enableCRDT),
				"Shadow" => new Graphics.Types.Shadow(enableCRDT),
				"Feather" => new Graphics.Types.Feather(enableCRDT),
				"Text" => new Graphics.Types.Text(enableCRDT),
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
            internal interface Types
            {
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public class MaskUnion : Impl.UnionFieldBase<IGraphics.Types.IElement.Types.IMaskUnion.MaskType> , IGraphics.Types.IElement.Types.IMaskUnion
				{
					public IGraphics.Types.IText.Types.ILineFillMask? TextLineMask
					{
						get => GetEntity<IGraphics.Types.IText.Types.ILineFillMask>("TextLineMask");
						set => SetEntity<IGraphics.Types.IText.Types.ILineFillMask>("TextLineMask", value);
					}

					public MaskUnion() : base(IGraphics.Types.IElement.Types.IMaskUnion.MaskType.None, "__tag")
					{
					}

					protected override String PropNameToKey(String propName) => propName switch {
						"TextLineMask" => "text_line_mask__14",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch {
						"text_line_mask__14" => "TextLineMask",
						_ => null
					};
					
					protected override IGraphics.Types.IElement.Types.IMaskUnion.MaskType PropNameToType(String propName) => propName switch
					{
						"TextLineMask" => IGraphics.Types.IElement.Types.IMaskUnion.MaskType.TextLineMask,
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"TextLineMask" => new Graphics.Types.Text.Types.LineFillMask(enableCRDT),
						_ => null
					};
					#region JSON serialization/deserialization
					
					#endregion
				}

				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum FlipMode
				{
					None,
					Vertical,
					Horizontal,
					Both
				}
            }
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Rect : Impl.EntityBase<IGraphics.Types.IRect> , IGraphics.Types.IRect
		{
			public IGraphics.Types.IPoint Origin
			{
				get => GetEntity<IGraphics.Types.IPoint>("Origin")!;
				set => SetEntity("Origin", value);
			}
			
			public IGraphics.Types.ISize Size
			{
				get => GetEntity<IGraphics.Types.ISize>("Size")!;
				set => SetEntity("Size", value);
			}

			public Rect(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Rect(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Origin" => "origin__1",
				"Size" => "size__2",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"origin__1" => "Origin",
				"size__2" => "Size",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Origin" => new Graphics.Types.Point(enableCRDT),
				"Size" => new Graphics.Types.Size(enableCRDT),
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Point : Impl.EntityBase<IGraphics.Types.IPoint> , IGraphics.Types.IPoint
		{
			public Double X
			{
				get => GetDouble("X");
				set => SetValue("X", value);
			}
			
			public Double Y
			{
				get => GetDouble("Y");
				set => SetValue("Y", value);
			}

			public Point(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Point(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"X" => "x__1",
				"Y" => "y__2",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"x__1" => "X",
				"y__2" => "Y",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"X" => value as Double?,
				"Y" => value as Double?,
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Size : Impl.EntityBase<IGraphics.Types.ISize> , IGraphics.Types.ISize
		{
			public Double Width
			{
				get => GetDouble("Width");
				set => SetValue("Width", value);
			}
			
			public Double Height
			{
				get => GetDouble("Height");
				set => SetValue("Height", value);
			}

			public Size(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Size(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Width" => "width__1",
				"Height" => "height__2",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"width__1" => "Width",
				"height__2" => "Height",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Width" => value as Double?,
				"Height" => value as Double?,
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class EdgeInsets : Impl.EntityBase<IGraphics.Types.IEdgeInsets> , IGraphics.Types.IEdgeInsets
		{
			public Double Left
			{
				get => GetDouble("Left");
				set => SetValue("Left", value);
			}
			
			public Double Right
			{
				get => GetDouble("Right");
				set => SetValue("Right", value);
			}
			
			public Double Top
			{
				get => GetDouble("Top");
				set => SetValue("Top", value);
			}
			
			public Double Bottom
			{
				get => GetDouble("Bottom");
				set => SetValue("Bottom", value);
			}

			public EdgeInsets(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.EdgeInsets(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Left" => "left__1",
				"Right" => "right__2",
				"Top" => "top__3",
				"Bottom" => "bottom__4",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"left__1" => "Left",
				"right__2" => "Right",
				"top__3" => "Top",
				"bottom__4" => "Bottom",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Left" => value as Double?,
				"Right" => value as Double?,
				"Top" => value as Double?,
				"Bottom" => value as Double?,
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Path : Impl.EntityBase<IGraphics.Types.IPath> , IGraphics.Types.IPath
		{
			public Boolean Closed
			{
				get => GetBool("Closed");
				set => SetValue("Closed", value);
			}
			
			public ICollectionField<IGraphics.Types.IPath.Types.IBezierPoint> Points { get; }
			public IGraphics.Types.IPath.Types.IShape Shape
			{
				get => GetEntity<IGraphics.Types.IPath.Types.IShape>("Shape")!;
				set => SetEntity("Shape", value);
			}

			public Path(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path(enableCRDT))
			{
				Points = CreateCollection<IGraphics.Types.IPath.Types.IBezierPoint>("Points");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Closed" => "closed__1",
				"Points" => "points__2",
				"Shape" => "shape__3",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"closed__1" => "Closed",
				"points__2" => "Points",
				"shape__3" => "Shape",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Closed" => value as Boolean?,
				"Points" => new Graphics.Types.Path.Types.BezierPoint(enableCRDT),
				"Shape" => new Graphics.Types.Path.Types.Shape(enableCRDT),
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
            internal interface Types
            {
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class BezierPoint : Impl.EntityBase<IGraphics.Types.IPath.Types.IBezierPoint> , IGraphics.Types.IPath.Types.IBezierPoint
				{
					public IGraphics.Types.IPoint Point
					{
						get => GetEntity<IGraphics.Types.IPoint>("Point")!;
						set => SetEntity("Point", value);
					}
					
					public IGraphics.Types.IPoint Q0
					{
						get => GetEntity<IGraphics.Types.IPoint>("Q0")!;
						set => SetEntity("Q0", value);
					}
					
					public IGraphics.Types.IPoint Q1
					{
						get => GetEntity<IGraphics.Types.IPoint>("Q1")!;
						set => SetEntity("Q1", value);
					}
					
					public Boolean Curved
					{
						get => GetBool("Curved");
						set => SetValue("Curved", value);
					}

					public BezierPoint(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path.Types.BezierPoint(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Point" => "point__1",
						"Q0" => "q0__2",
						"Q1" => "q1__3",
						"Curved" => "curved__4",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"point__1" => "Point",
						"q0__2" => "Q0",
						"q1__3" => "Q1",
						"curved__4" => "Curved",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Curved" => value as Boolean?,
						"Point" => new Graphics.Types.Point(enableCRDT),
						"Q0" => new Graphics.Types.Point(enableCRDT),
						"Q1" => new Graphics.Types.Point(enableCRDT),
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
				}

				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class Shape : Impl.EntityBase<IGraphics.Types.IPath.Types.IShape> , IGraphics.Types.IPath.Types.IShape
				{
					public IGraphics.Types.IPath.Types.IShape.Types.Type Type
					{
						get => GetEnum<IGraphics.Types.IPath.Types.IShape.Types.Type>("Type");
						set => SetEnum("Type", value);
					}
					
					public IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion AdditionalData { get; }

					public Shape(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path.Types.Shape(enableCRDT))
					{
						AdditionalData = CreateUnion<Graphics.Types.Path.Types.Shape.Types.AdditionalDataUnion,IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType>("AdditionalData");
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Type" => "type__1",
						"AdditionalData" => "AdditionalData__union",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"type__1" => "Type",
						"AdditionalData__union" => "AdditionalData",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Type" => value is Int64 i10 ? (IGraphics.Types.IPath.Types.IShape.Types.Type?)(Int32)i10 : null,
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
        
                    internal interface Types
                    {
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class RoundedRectangle : Impl.EntityBase<IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle> , IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle
						{
							public Double Roundness
							{
								get => GetDouble("Roundness");
								set => SetValue("Roundness", value);
							}

							public RoundedRectangle(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path.Types.Shape.Types.RoundedRectangle(enableCRDT))
							{
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"Roundness" => "roundness__1",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"roundness__1" => "Roundness",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"Roundness" => value as Double?,
								_ => null
							};

							#region JSON serialization/deserialization

							#endregion
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class Arrow : Impl.EntityBase<IGraphics.Types.IPath.Types.IShape.Types.IArrow> , IGraphics.Types.IPath.Types.IShape.Types.IArrow
						{
							public IGraphics.Types.IPoint Corner
							{
								get => GetEntity<IGraphics.Types.IPoint>("Corner")!;
								set => SetEntity("Corner", value);
							}

							public Arrow(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path.Types.Shape.Types.Arrow(enableCRDT))
							{
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"Corner" => "corner__1",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"corner__1" => "Corner",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"Corner" => new Graphics.Types.Point(enableCRDT),
								_ => null
							};

							#region JSON serialization/deserialization

							#endregion
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class Polygon : Impl.EntityBase<IGraphics.Types.IPath.Types.IShape.Types.IPolygon> , IGraphics.Types.IPath.Types.IShape.Types.IPolygon
						{
							public UInt32 NumberSides
							{
								get => GetUInt("NumberSides");
								set => SetValue("NumberSides", value);
							}

							public Polygon(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path.Types.Shape.Types.Polygon(enableCRDT))
							{
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"NumberSides" => "number_sides__1",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"number_sides__1" => "NumberSides",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"NumberSides" => value is Int64 i12 ? (UInt32?)i12 : null,
								_ => null
							};

							#region JSON serialization/deserialization

							#endregion
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class Star : Impl.EntityBase<IGraphics.Types.IPath.Types.IShape.Types.IStar> , IGraphics.Types.IPath.Types.IShape.Types.IStar
						{
							public Double InnerRadius
							{
								get => GetDouble("InnerRadius");
								set => SetValue("InnerRadius", value);
							}
							
							public UInt32 NumberPoints
							{
								get => GetUInt("NumberPoints");
								set => SetValue("NumberPoints", value);
							}

							public Star(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Path.Types.Shape.Types.Star(enableCRDT))
							{
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"InnerRadius" => "inner_radius__1",
								"NumberPoints" => "number_points__2",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"inner_radius__1" => "InnerRadius",
								"number_points__2" => "NumberPoints",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"InnerRadius" => value as Double?,
								"NumberPoints" => value is Int64 i13 ? (UInt32?)i13 : null,
								_ => default
							};

							#region JSON serialization/deserialization

							#endregion
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public class AdditionalDataUnion : Impl.UnionFieldBase<IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType> , IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion
						{
							public IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle? RoundedRectangle
							{
								get => GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle>("RoundedRectangle");
								set => SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle>("RoundedRectangle", value);
							}
							
							public IGraphics.Types.IPath.Types.IShape.Types.IPolygon? Polygon
							{
								get => GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IPolygon>("Polygon");
								set => SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IPolygon>("Polygon", value);
							}
							
							public IGraphics.Types.IPath.Types.IShape.Types.IStar? Star
							{
								get => GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IStar>("Star");
								set => SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IStar>("Star", value);
							}
							
							public IGraphics.Types.IPath.Types.IShape.Types.IArrow? Arrow
							{
								get => GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IArrow>("Arrow");
								set => SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IArrow>("Arrow", value);
							}

							public AdditionalDataUnion() : base(IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.None, "__tag")
							{
							}

							protected override String PropNameToKey(String propName) => propName switch {
								"RoundedRectangle" => "rounded_rectangle__2",
								"Polygon" => "polygon__3",
								"Star" => "star__4",
								"Arrow" => "arrow__5",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch {
								"rounded_rectangle__2" => "RoundedRectangle",
								"polygon__3" => "Polygon",
								"star__4" => "Star",
								"arrow__5" => "Arrow",
								_ => null
							};
							
							protected override IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType PropNameToType(String propName) => propName switch
							{
								"RoundedRectangle" => IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.RoundedRectangle,
								"Polygon" => IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.Polygon,
								"Star" => IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.Star,
								"Arrow" => IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.Arrow,
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"RoundedRectangle" => new Graphics.Types.Path.Types.Shape.Types.RoundedRectangle(enableCRDT),
								"Polygon" => new Graphics.Types.Path.Types.Shape.Types.Polygon(enableCRDT),
								"Star" => new Graphics.Types.Path.Types.Shape.Types.Star(enableCRDT),
								"Arrow" => new Graphics.Types.Path.Types.Shape.Types.Arrow(enableCRDT),
								_ => null
							};
							#region JSON serialization/deserialization
							
							#endregion
						}

						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum Type
						{
							Unknown,
							Rectangle,
							Ellipse,
							IsoscelesTriangle,
							RightTriangle,
							Rhombus,
							Star,
							Polygon,
							Custom,
							RightArrow,
							DoubleArrow,
							RoundedRectangle
						}
                    }
				}
            }
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Fill : Impl.EntityBase<IGraphics.Types.IFill> , IGraphics.Types.IFill
		{
			public Boolean Enable
			{
				get => GetBool("Enable");
				set => SetValue("Enable", value);
			}
			
			public IGraphics.Types.IFill.Types.IFillTypeUnion FillType { get; }

			public Fill(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Fill(enableCRDT))
			{
				FillType = CreateUnion<Graphics.Types.Fill.Types.FillTypeUnion,IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType>("FillType");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Enable" => "enable__4",
				"FillType" => "FillType__union",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"enable__4" => "Enable",
				"FillType__union" => "FillType",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Enable" => value as Boolean?,
				_ => default(Boolean?)
			};

			#region JSON serialization/deserialization

			#endregion
        
            internal interface Types
            {
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public class FillTypeUnion : Impl.UnionFieldBase<IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType> , IGraphics.Types.IFill.Types.IFillTypeUnion
				{
					public IColor? Color
					{
						get => GetEntity<IColor>("Color");
						set => SetEntity<IColor>("Color", value);
					}
					
					public IGraphics.Types.IGradient? Gradient
					{
						get => GetEntity<IGraphics.Types.IGradient>("Gradient");
						set => SetEntity<IGraphics.Types.IGradient>("Gradient", value);
					}
					
					public IMedia? Media
					{
						get => GetEntity<IMedia>("Media");
						set => SetEntity<IMedia>("Media", value);
					}
					
					public IGraphics.Types.IBackgroundEffect? Backgroundeffect
					{
						get => GetEntity<IGraphics.Types.IBackgroundEffect>("Backgroundeffect");
						set => SetEntity<IGraphics.Types.IBackgroundEffect>("Backgroundeffect", value);
					}

					public FillTypeUnion() : base(IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.None, "__tag")
					{
					}

					protected override String PropNameToKey(String propName) => propName switch {
						"Color" => "color__1",
						"Gradient" => "gradient__2",
						"Media" => "media__3",
						"Backgroundeffect" => "backgroundEffect__5",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch {
						"color__1" => "Color",
						"gradient__2" => "Gradient",
						"media__3" => "Media",
						"backgroundEffect__5" => "Backgroundeffect",
						_ => null
					};
					
					protected override IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType PropNameToType(String propName) => propName switch
					{
						"Color" => IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Color,
						"Gradient" => IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Gradient,
						"Media" => IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Media,
						"Backgroundeffect" => IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Backgroundeffect,
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Color" => new Color(enableCRDT),
						"Gradient" => new Graphics.Types.Gradient(enableCRDT),
						"Media" => new Media(enableCRDT),
						"Backgroundeffect" => new Graphics.Types.BackgroundEffect(enableCRDT),
						_ => default(Object?)
					};
					#region JSON serialization/deserialization
					
					#endregion
				}
            }
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class BackgroundEffect : Impl.EntityBase<IGraphics.Types.IBackgroundEffect> , IGraphics.Types.IBackgroundEffect
		{
			public IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion EffectType { get; }

			public BackgroundEffect(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.BackgroundEffect(enableCRDT))
			{
				EffectType = CreateUnion<Graphics.Types.BackgroundEffect.Types.EffectTypeUnion,IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType>("EffectType");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"EffectType" => "EffectType__union",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"EffectType__union" => "EffectType",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
            internal interface Types
            {
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class BackgroundEffectBlur : Impl.EntityBase<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur> , IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur
				{
					public Double Saturation
					{
						get => GetDouble("Saturation");
						set => SetValue("Saturation", value);
					}
					
					public Double BlurAmount
					{
						get => GetDouble("BlurAmount");
						set => SetValue("BlurAmount", value);
					}

					public BackgroundEffectBlur(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.BackgroundEffect.Types.BackgroundEffectBlur(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Saturation" => "saturation__1",
						"BlurAmount" => "blur_amount__2",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"saturation__1" => "Saturation",
						"blur_amount__2" => "BlurAmount",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Saturation" => value as Double?,
						"BlurAmount" => value as Double?,
						_ => default(Double?)
					};

					#region JSON serialization/deserialization

					#endregion
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class BackgroundEffectInvert : Impl.EntityBase<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert> , IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert
				{

					public BackgroundEffectInvert(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.BackgroundEffect.Types.BackgroundEffectInvert(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) =>
						throw new InvalidOperationException("Unknown property name");

					protected override String? KeyToPropName(String key) =>
						null;

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) =>
						null;

					#region JSON serialization/deserialization

					#endregion
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public class EffectTypeUnion : Impl.UnionFieldBase<IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType> , IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion
				{
					public IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur? Backgroundblur
					{
						get => GetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>("Backgroundblur");
						set => SetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>("Backgroundblur", value);
					}
					
					public IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert? Backgroundinvert
					{
						get => GetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>("Backgroundinvert");
						set => SetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>("Backgroundinvert", value);
					}

					public EffectTypeUnion() : base(IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType.None, "__tag")
					{
					}

					protected override String PropNameToKey(String propName) => propName switch {
						"Backgroundblur" => "backgroundBlur__2",
						"Backgroundinvert" => "backgroundInvert__3",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch {
						"backgroundBlur__2" => "Backgroundblur",
						"backgroundInvert__3" => "Backgroundinvert",
						_ => null
					};
					
					protected override IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType PropNameToType(String propName) => propName switch
					{
						"Backgroundblur" => IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType.Backgroundblur,
						"Backgroundinvert" => IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType.Backgroundinvert,
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Backgroundblur" => new Graphics.Types.BackgroundEffect.Types.BackgroundEffectBlur(enableCRDT),
						"Backgroundinvert" => new Graphics.Types.BackgroundEffect.Types.BackgroundEffectInvert(enableCRDT),
						_ => default(Object?)
					};
					#region JSON serialization/deserialization
					
					#endregion
				}
            }
		}
		
		[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
		internal class Gradient : Impl.EntityBase<IGraphics.Types.IGradient> , IGraphics.Types.IGradient
		{
			public IGraphics.Types.IGradient.Types.Type Type
			{
				get => GetEnum<IGraphics.Types.IGradient.Types.Type>("Type");
				set => SetEnum("Type", value);
			}
			
			public Double Angle
			{
				get => GetDouble("Angle");
				set => SetValue("Angle", value);
			}
			
			public Double Length
			{
				get => GetDouble("Length");
				set => SetValue("Length", value);
			}
			
			public ICollectionField<IGraphics.Types.IGradient.Types.IColorStop> Stops { get; }

			public Gradient(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Gradient(enableCRDT))
			{
				Stops = CreateCollection<IGraphics.Types.IGradient.Types.IColorStop>("Stops");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Type" => "type__1",
				"Angle" => "angle__2",
				"Length" => "length__3",
				"Stops" => "stops__4",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"type__1" => "Type",
				"angle__2" => "Angle",
				"length__3" => "Length",
				"stops__4" => "Stops",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Type" => value is Int64 i15 ? (IGraphics.Types.IGradient.Types.Type?)(Int32)i15 : null,
				"Angle" => value as Double?,
				"Length" => value as Double?,
				"Stops" => new Graphics.Types.Gradient.Types.ColorStop(enableCRDT),
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion
        
            internal interface Types
            {
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class ColorStop : Impl.EntityBase<IGraphics.Types.IGradient.Types.IColorStop> , IGraphics.Types.IGradient.Types.IColorStop
				{
					public IColor Color
					{
						get => GetEntity<IColor>("Color")!;
						set => SetEntity("Color", value);
					}
					
					public Double Position
					{
						get => GetDouble("Position");
						set => SetValue("Position", value);
					}
					
					public Double BlendPoint
					{
						get => GetDouble("BlendPoint");
						set => SetValue("BlendPoint", value);
					}

					public ColorStop(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Gradient.Types.ColorStop(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Color" => "color__1",
						"Position" => "position__2",
						"BlendPoint" => "blend_point__3",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"color__1" => "Color",
						"position__2" => "Position",
						"blend_point__3" => "BlendPoint",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Position" => value as Double?,
						"BlendPoint" => value as Double?,
						"Color" => new Color(enableCRDT),
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
				}

				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum Type
				{
					Linear,
					Radial,
					Angle
				}
            }
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class Shadow : Impl.EntityBase<IGraphics.Types.IShadow>, IGraphics.Types.IShadow
		{
			public IGraphics.Types.IShadow.Types.Style Style
			{
				get => GetEnum<IGraphics.Types.IShadow.Types.Style>("Style");
				set => SetEnum("Style", value);
			}

			public Double Angle
			{
				get => GetDouble("Angle");
				set => SetValue("Angle", value);
			}

			public Double Offset
			{
				get => GetDouble("Offset");
				set => SetValue("Offset", value);
			}

			public Double Radius
			{
				get => GetDouble("Radius");
				set => SetValue("Radius", value);
			}

			public IColor Color
			{
				get => GetEntity<IColor>("Color")!;
				set => SetEntity("Color", value);
			}

			public Double Opacity
			{
				get => GetDouble("Opacity");
				set => SetValue("Opacity", value);
			}

			public Boolean Enable
			{
				get => GetBool("Enable");
				set => SetValue("Enable", value);
			}

			public Shadow(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Shadow(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Style" => "style__1",
				"Angle" => "angle__2",
				"Offset" => "offset__3",
				"Radius" => "radius__4",
				"Color" => "color__5",
				"Opacity" => "opacity__6",
				"Enable" => "enable__7",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"style__1" => "Style",
				"angle__2" => "Angle",
				"offset__3" => "Offset",
				"radius__4" => "Radius",
				"color__5" => "Color",
				"opacity__6" => "Opacity",
				"enable__7" => "Enable",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Style" => value is Int64 i18 ? (IGraphics.Types.IShadow.Types.Style?)(Int32)i18 : null,
				"Angle" => value as Double?,
				"Offset" => value as Double?,
				"Radius" => value as Double?,
				"Opacity" => value as Double?,
				"Enable" => value as Boolean?,
				"Color" => new Color(enableCRDT),
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum Style
				{
					Drop
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class Stroke : Impl.EntityBase<IGraphics.Types.IStroke>, IGraphics.Types.IStroke
		{
			public IGraphics.Types.IStroke.Types.Style Style
			{
				get => GetEnum<IGraphics.Types.IStroke.Types.Style>("Style");
				set => SetEnum("Style", value);
			}

			public Double Width
			{
				get => GetDouble("Width");
				set => SetValue("Width", value);
			}

			public IColor Color
			{
				get => GetEntity<IColor>("Color")!;
				set => SetEntity("Color", value);
			}

			public ICollectionField<Double> Pattern { get; }

			public Boolean Enable
			{
				get => GetBool("Enable");
				set => SetValue("Enable", value);
			}

			public Stroke(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Stroke(enableCRDT))
			{
				Pattern = CreateCollection<Double>("Pattern");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Style" => "style__1",
				"Width" => "width__2",
				"Color" => "color__3",
				"Pattern" => "pattern__4",
				"Enable" => "enable__5",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"style__1" => "Style",
				"width__2" => "Width",
				"color__3" => "Color",
				"pattern__4" => "Pattern",
				"enable__5" => "Enable",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Style" => value is Int64 i19 ? (IGraphics.Types.IStroke.Types.Style?)(Int32)i19 : null,
				"Width" => value as Double?,
				"Pattern" => value as Double?,
				"Enable" => value as Boolean?,
				"Color" => new Color(enableCRDT),
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum Style
				{
					SolidLine,
					SquareDash,
					ShortDash,
					LongDash
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class Feather : Impl.EntityBase<IGraphics.Types.IFeather>, IGraphics.Types.IFeather
		{
			public IGraphics.Types.IFeather.Types.Style Style
			{
				get => GetEnum<IGraphics.Types.IFeather.Types.Style>("Style");
				set => SetEnum("Style", value);
			}

			public Double Radius
			{
				get => GetDouble("Radius");
				set => SetValue("Radius", value);
			}

			public Boolean Enable
			{
				get => GetBool("Enable");
				set => SetValue("Enable", value);
			}

			public Feather(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Feather(enableCRDT))
			{
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Style" => "style__1",
				"Radius" => "radius__2",
				"Enable" => "enable__3",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"style__1" => "Style",
				"radius__2" => "Radius",
				"enable__3" => "Enable",
				_ => null
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"Style" => value is Int64 i20 ? (IGraphics.Types.IFeather.Types.Style?)(Int32)i20 : null,
				"Radius" => value as Double?,
				"Enable" => value as Boolean?,
				_ => null
			};

			#region JSON serialization/deserialization

			#endregion

			internal interface Types
			{
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum Style
				{
					Inside,
					Center,
					Outside
				}
			}
		}

		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class Text : Impl.EntityBase<IGraphics.Types.IText>, IGraphics.Types.IText
		{
			public IGraphics.Types.IText.Types.IAttributes Attributes
			{
				get => GetEntity<IGraphics.Types.IText.Types.IAttributes>("Attributes")!;
				set => SetEntity("Attributes", value);
			}

			public IGraphics.Types.IShadow Shadow
			{
				get => GetEntity<IGraphics.Types.IShadow>("Shadow")!;
				set => SetEntity("Shadow", value);
			}

			public Byte[] RtfData
			{
				get => GetBinary("RtfData")!;
				set => SetValue("RtfData", value);
			}

			public IGraphics.Types.IText.Types.VerticalAlignment VerticalAlignment
			{
				get => GetEnum<IGraphics.Types.IText.Types.VerticalAlignment>("VerticalAlignment");
				set => SetEnum("VerticalAlignment", value);
			}

			public IGraphics.Types.IText.Types.ScaleBehavior ScaleBehavior
			{
				get => GetEnum<IGraphics.Types.IText.Types.ScaleBehavior>("ScaleBehavior");
				set => SetEnum("ScaleBehavior", value);
			}

			public IGraphics.Types.IEdgeInsets Margins
			{
				get => GetEntity<IGraphics.Types.IEdgeInsets>("Margins")!;
				set => SetEntity("Margins", value);
			}

			public Boolean IsSuperscriptStandardized
			{
				get => GetBool("IsSuperscriptStandardized");
				set => SetValue("IsSuperscriptStandardized", value);
			}

			public IGraphics.Types.IText.Types.Transform Transform
			{
				get => GetEnum<IGraphics.Types.IText.Types.Transform>("Transform");
				set => SetEnum("Transform", value);
			}

			public String Transformdelimiter
			{
				get => GetString("Transformdelimiter");
				set => SetValue("Transformdelimiter", value);
			}

			public IGraphics.Types.IText.Types.IChordPro ChordPro
			{
				get => GetEntity<IGraphics.Types.IText.Types.IChordPro>("ChordPro")!;
				set => SetEntity("ChordPro", value);
			}

			public ICollectionField<IGraphics.Types.IText.Types.IAlternateText> AlternateTexts { get; }

			public Text(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text(enableCRDT))
			{
				AlternateTexts = CreateCollection<IGraphics.Types.IText.Types.IAlternateText>("AlternateTexts");
				FinalizeSetup();
			}

			protected override String PropNameToKey(String propName) => propName switch
			{
				"Attributes" => "attributes__3",
				"Shadow" => "shadow__4",
				"RtfData" => "rtf_data__5",
				"VerticalAlignment" => "vertical_alignment__6",
				"ScaleBehavior" => "scale_behavior__7",
				"Margins" => "margins__8",
				"IsSuperscriptStandardized" => "is_superscript_standardized__9",
				"Transform" => "transform__10",
				"Transformdelimiter" => "transformDelimiter__11",
				"ChordPro" => "chord_pro__12",
				"AlternateTexts" => "alternate_texts__13",
				_ => throw new InvalidOperationException("Unknown property name")
			};

			protected override String? KeyToPropName(String key) => key switch
			{
				"attributes__3" => "Attributes",
				"shadow__4" => "Shadow",
				"rtf_data__5" => "RtfData",
				"vertical_alignment__6" => "VerticalAlignment",
				"scale_behavior__7" => "ScaleBehavior",
				"margins__8" => "Margins",
				"is_superscript_standardized__9" => "IsSuperscriptStandardized",
				"transform__10" => "Transform",
				"transformDelimiter__11" => "Transformdelimiter",
				"chord_pro__12" => "ChordPro",
				"alternate_texts__13" => "AlternateTexts",
				_ => null,
			};

			protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
			{
				"RtfData" => value as Byte[],
				"VerticalAlignment" => value is Int64 i21 ? (IGraphics.Types.IText.Types.VerticalAlignment?)(Int32)i21 : null,
				"ScaleBehavior" => value is Int64 i22 ? (IGraphics.Types.IText.Types.ScaleBehavior?)(Int32)i22 : null,
				"IsSuperscriptStandardized" => value as Boolean?,
				"Transform" => value is Int64 i23 ? (IGraphics.Types.IText.Types.Transform?)(Int32)i23 : null,
				"Transformdelimiter" => value as String,
				"Attributes" => new Graphics.Types.Text.Types.Attributes(enableCRDT),
				"Shadow" => new Graphics.Types.Shadow(enableCRDT),
				"Margins" => new Graphics.Types.EdgeInsets(enableCRDT),
				"ChordPro" => new Graphics.Types.Text.Types.ChordPro(enableCRDT),
				"AlternateTexts" => new Graphics.Types.Text.Types.AlternateText(enableCRDT),
				_ => null,
			};

			#region JSON serialization/deserialization

			#endregion

			internal interface Types
            {
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class LineFillMask : Impl.EntityBase<IGraphics.Types.IText.Types.ILineFillMask> , IGraphics.Types.IText.Types.ILineFillMask
				{
					public Boolean Enabled
					{
						get => GetBool("Enabled");
						set => SetValue("Enabled", value);
					}
					
					public Double HeightOffset
					{
						get => GetDouble("HeightOffset");
						set => SetValue("HeightOffset", value);
					}
					
					public Double VerticalOffset
					{
						get => GetDouble("VerticalOffset");
						set => SetValue("VerticalOffset", value);
					}
					
					public IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle MaskStyle
					{
						get => GetEnum<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle>("MaskStyle");
						set => SetEnum("MaskStyle", value);
					}
					
					public Double WidthOffset
					{
						get => GetDouble("WidthOffset");
						set => SetValue("WidthOffset", value);
					}
					
					public Double HorizontalOffset
					{
						get => GetDouble("HorizontalOffset");
						set => SetValue("HorizontalOffset", value);
					}

					public LineFillMask(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.LineFillMask(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Enabled" => "enabled__1",
						"HeightOffset" => "height_offset__2",
						"VerticalOffset" => "vertical_offset__3",
						"MaskStyle" => "mask_style__4",
						"WidthOffset" => "width_offset__5",
						"HorizontalOffset" => "horizontal_offset__6",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"enabled__1" => "Enabled",
						"height_offset__2" => "HeightOffset",
						"vertical_offset__3" => "VerticalOffset",
						"mask_style__4" => "MaskStyle",
						"width_offset__5" => "WidthOffset",
						"horizontal_offset__6" => "HorizontalOffset",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Enabled" => value as Boolean?,
						"HeightOffset" => value as Double?,
						"VerticalOffset" => value as Double?,
						"MaskStyle" => value is Int64 i24 ? (IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle?)(Int32)i24 : null,
						"WidthOffset" => value as Double?,
						"HorizontalOffset" => value as Double?,
						_ => default(Double?)
					};

					#region JSON serialization/deserialization

					#endregion

					internal interface Types
						{
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum LineMaskStyle
						{
							FullWidth,
							LineWidth,
							MaxLineWidth
						}
					}
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class GradientFill : Impl.EntityBase<IGraphics.Types.IText.Types.IGradientFill> , IGraphics.Types.IText.Types.IGradientFill
				{
					public IGraphics.Types.IGradient Gradient
					{
						get => GetEntity<IGraphics.Types.IGradient>("Gradient")!;
						set => SetEntity("Gradient", value);
					}
					
					public Boolean StretchToDocumentBounds
					{
						get => GetBool("StretchToDocumentBounds");
						set => SetValue("StretchToDocumentBounds", value);
					}

					public GradientFill(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.GradientFill(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Gradient" => "gradient__1",
						"StretchToDocumentBounds" => "stretch_to_document_bounds__2",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"gradient__1" => "Gradient",
						"stretch_to_document_bounds__2" => "StretchToDocumentBounds",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"StretchToDocumentBounds" => value as Boolean?,
						"Gradient" => new Graphics.Types.Gradient(enableCRDT),
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class CutOutFill : Impl.EntityBase<IGraphics.Types.IText.Types.ICutOutFill> , IGraphics.Types.IText.Types.ICutOutFill
				{

					public CutOutFill(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.CutOutFill(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) =>
						throw new InvalidOperationException("Unknown property name");

					protected override String? KeyToPropName(String key) =>
						null;

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) =>
						null;

					#region JSON serialization/deserialization

					#endregion
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class MediaFill : Impl.EntityBase<IGraphics.Types.IText.Types.IMediaFill> , IGraphics.Types.IText.Types.IMediaFill
				{
					public IMedia Media
					{
						get => GetEntity<IMedia>("Media")!;
						set => SetEntity("Media", value);
					}

					public MediaFill(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.MediaFill(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Media" => "media__1",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"media__1" => "Media",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Media" => new Media(enableCRDT),
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class ChordPro : Impl.EntityBase<IGraphics.Types.IText.Types.IChordPro> , IGraphics.Types.IText.Types.IChordPro
				{
					public Boolean Enabled
					{
						get => GetBool("Enabled");
						set => SetValue("Enabled", value);
					}
					
					public IGraphics.Types.IText.Types.IChordPro.Types.Notation Notation
					{
						get => GetEnum<IGraphics.Types.IText.Types.IChordPro.Types.Notation>("Notation");
						set => SetEnum("Notation", value);
					}
					
					public IColor Color
					{
						get => GetEntity<IColor>("Color")!;
						set => SetEntity("Color", value);
					}

					public ChordPro(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.ChordPro(enableCRDT))
					{
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Enabled" => "enabled__1",
						"Notation" => "notation__2",
						"Color" => "color__3",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"enabled__1" => "Enabled",
						"notation__2" => "Notation",
						"color__3" => "Color",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Enabled" => value as Boolean?,
						"Notation" => value is Int64 i2c ? (IGraphics.Types.IText.Types.IChordPro.Types.Notation?)(Int32)i2c : null,
						"Color" => new Color(enableCRDT),
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion

					internal interface Types
						{
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum Notation
						{
							Chords,
							Numbers,
							Numerals,
							DoReMi
						}
					}
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class Attributes : Impl.EntityBase<IGraphics.Types.IText.Types.IAttributes> , IGraphics.Types.IText.Types.IAttributes
				{
					public IFont Font
					{
						get => GetEntity<IFont>("Font")!;
						set => SetEntity("Font", value);
					}
					
					public IGraphics.Types.IText.Types.IAttributes.Types.Capitalization Capitalization
					{
						get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization");
						set => SetEnum("Capitalization", value);
					}
					
					public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline UnderlineStyle
					{
						get => GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("UnderlineStyle")!;
						set => SetEntity("UnderlineStyle", value);
					}
					
					public IColor UnderlineColor
					{
						get => GetEntity<IColor>("UnderlineColor")!;
						set => SetEntity("UnderlineColor", value);
					}
					
					public IGraphics.Types.IText.Types.IAttributes.Types.IParagraph ParagraphStyle
					{
						get => GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>("ParagraphStyle")!;
						set => SetEntity("ParagraphStyle", value);
					}
					
					public Double Kerning
					{
						get => GetDouble("Kerning");
						set => SetValue("Kerning", value);
					}
					
					public Int32 Superscript
					{
						get => GetInt("Superscript");
						set => SetValue("Superscript", value);
					}
					
					public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline StrikethroughStyle
					{
						get => GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("StrikethroughStyle")!;
						set => SetEntity("StrikethroughStyle", value);
					}
					
					public IColor StrikethroughColor
					{
						get => GetEntity<IColor>("StrikethroughColor")!;
						set => SetEntity("StrikethroughColor", value);
					}
					
					public Double StrokeWidth
					{
						get => GetDouble("StrokeWidth");
						set => SetValue("StrokeWidth", value);
					}
					
					public IColor StrokeColor
					{
						get => GetEntity<IColor>("StrokeColor")!;
						set => SetEntity("StrokeColor", value);
					}
					
					public ICollectionField<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes { get; }
					public IColor BackgroundColor
					{
						get => GetEntity<IColor>("BackgroundColor")!;
						set => SetEntity("BackgroundColor", value);
					}
					
					public IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle LigatureStyle
					{
						get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle>("LigatureStyle");
						set => SetEnum("LigatureStyle", value);
					}
					
					public IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion fill { get; }

					public Attributes(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.Attributes(enableCRDT))
					{
						CustomAttributes = CreateCollection<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>("CustomAttributes");
						fill = CreateUnion<Graphics.Types.Text.Types.Attributes.Types.fillUnion,IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType>("fill");
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Font" => "font__1",
						"Capitalization" => "capitalization__2",
						"UnderlineStyle" => "underline_style__4",
						"UnderlineColor" => "underline_color__5",
						"ParagraphStyle" => "paragraph_style__6",
						"Kerning" => "kerning__7",
						"Superscript" => "superscript__8",
						"StrikethroughStyle" => "strikethrough_style__9",
						"StrikethroughColor" => "strikethrough_color__10",
						"StrokeWidth" => "stroke_width__11",
						"StrokeColor" => "stroke_color__12",
						"CustomAttributes" => "custom_attributes__13",
						"BackgroundColor" => "background_color__15",
						"LigatureStyle" => "ligature_style__19",
						"fill" => "fill__union",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"font__1" => "Font",
						"capitalization__2" => "Capitalization",
						"underline_style__4" => "UnderlineStyle",
						"underline_color__5" => "UnderlineColor",
						"paragraph_style__6" => "ParagraphStyle",
						"kerning__7" => "Kerning",
						"superscript__8" => "Superscript",
						"strikethrough_style__9" => "StrikethroughStyle",
						"strikethrough_color__10" => "StrikethroughColor",
						"stroke_width__11" => "StrokeWidth",
						"stroke_color__12" => "StrokeColor",
						"custom_attributes__13" => "CustomAttributes",
						"background_color__15" => "BackgroundColor",
						"ligature_style__19" => "LigatureStyle",
						"fill__union" => "fill",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Capitalization" => value is Int64 i2d ? (IGraphics.Types.IText.Types.IAttributes.Types.Capitalization?)(Int32)i2d : null,
						"Kerning" => value as Double?,
						"Superscript" => value is Int64 i2e ? (Int32?)i2e : null,
						"StrokeWidth" => value as Double?,
						"LigatureStyle" => value is Int64 i31 ? (IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle?)(Int32)i31 : null,
						"Font" => new Font(enableCRDT),
						"UnderlineStyle" => new Graphics.Types.Text.Types.Attributes.Types.Underline(enableCRDT),
						"UnderlineColor" => new Color(enableCRDT),
						"ParagraphStyle" => new Graphics.Types.Text.Types.Attributes.Types.Paragraph(enableCRDT),
						"StrikethroughStyle" => new Graphics.Types.Text.Types.Attributes.Types.Underline(enableCRDT),
						"StrikethroughColor" => new Color(enableCRDT),
						"StrokeColor" => new Color(enableCRDT),
						"CustomAttributes" => new Graphics.Types.Text.Types.Attributes.Types.CustomAttribute(enableCRDT),
						"BackgroundColor" => new Color(enableCRDT),
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
        
					internal interface Types
						{
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class Underline : Impl.EntityBase<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> , IGraphics.Types.IText.Types.IAttributes.Types.IUnderline
						{
							public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style Style
							{
								get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style>("Style");
								set => SetEnum("Style", value);
							}
							
							public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern Pattern
							{
								get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern>("Pattern");
								set => SetEnum("Pattern", value);
							}
							
							public Boolean ByWord
							{
								get => GetBool("ByWord");
								set => SetValue("ByWord", value);
							}

							public Underline(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.Attributes.Types.Underline(enableCRDT))
							{
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"Style" => "style__1",
								"Pattern" => "pattern__2",
								"ByWord" => "by_word__3",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"style__1" => "Style",
								"pattern__2" => "Pattern",
								"by_word__3" => "ByWord",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"Style" => value is Int64 i32 ? (IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style?)(Int32)i32 : null,
								"Pattern" => value is Int64 i33 ? (IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern?)(Int32)i33 : null,
								"ByWord" => value as Boolean?,
								_ => null
							};

							#region JSON serialization/deserialization

							#endregion
        
							internal interface Types
								{
								[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
								public enum Pattern
								{
									Solid,
									Dot,
									Dash,
									DashDot,
									DashDotDot
								}
								[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
								public enum Style
								{
									None,
									Single,
									Thick,
									Double
								}
							}
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class Paragraph : Impl.EntityBase<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph> , IGraphics.Types.IText.Types.IAttributes.Types.IParagraph
						{
							public IGraphics.Types.IText.Types.IAttributes.Types.Alignment Alignment
							{
								get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("Alignment");
								set => SetEnum("Alignment", value);
							}
							
							public Double FirstLineHeadIndent
							{
								get => GetDouble("FirstLineHeadIndent");
								set => SetValue("FirstLineHeadIndent", value);
							}
							
							public Double HeadIndent
							{
								get => GetDouble("HeadIndent");
								set => SetValue("HeadIndent", value);
							}
							
							public Double TailIndent
							{
								get => GetDouble("TailIndent");
								set => SetValue("TailIndent", value);
							}
							
							public Double LineHeightMultiple
							{
								get => GetDouble("LineHeightMultiple");
								set => SetValue("LineHeightMultiple", value);
							}
							
							public Double MaximumLineHeight
							{
								get => GetDouble("MaximumLineHeight");
								set => SetValue("MaximumLineHeight", value);
							}
							
							public Double MinimumLineHeight
							{
								get => GetDouble("MinimumLineHeight");
								set => SetValue("MinimumLineHeight", value);
							}
							
							public Double LineSpacing
							{
								get => GetDouble("LineSpacing");
								set => SetValue("LineSpacing", value);
							}
							
							public Double ParagraphSpacing
							{
								get => GetDouble("ParagraphSpacing");
								set => SetValue("ParagraphSpacing", value);
							}
							
							public Double ParagraphSpacingBefore
							{
								get => GetDouble("ParagraphSpacingBefore");
								set => SetValue("ParagraphSpacingBefore", value);
							}
							
							public ICollectionField<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops { get; }
							public Double DefaultTabInterval
							{
								get => GetDouble("DefaultTabInterval");
								set => SetValue("DefaultTabInterval", value);
							}
							
							public IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList TextList
							{
								get => GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>("TextList")!;
								set => SetEntity("TextList", value);
							}
							
							public ICollectionField<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists { get; }

							public Paragraph(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.Attributes.Types.Paragraph(enableCRDT))
							{
								TabStops = CreateCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>("TabStops");
								TextLists = CreateCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>("TextLists");
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"Alignment" => "alignment__1",
								"FirstLineHeadIndent" => "first_line_head_indent__2",
								"HeadIndent" => "head_indent__3",
								"TailIndent" => "tail_indent__4",
								"LineHeightMultiple" => "line_height_multiple__5",
								"MaximumLineHeight" => "maximum_line_height__6",
								"MinimumLineHeight" => "minimum_line_height__7",
								"LineSpacing" => "line_spacing__8",
								"ParagraphSpacing" => "paragraph_spacing__9",
								"ParagraphSpacingBefore" => "paragraph_spacing_before__10",
								"TabStops" => "tab_stops__11",
								"DefaultTabInterval" => "default_tab_interval__12",
								"TextList" => "text_list__13",
								"TextLists" => "text_lists__14",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"alignment__1" => "Alignment",
								"first_line_head_indent__2" => "FirstLineHeadIndent",
								"head_indent__3" => "HeadIndent",
								"tail_indent__4" => "TailIndent",
								"line_height_multiple__5" => "LineHeightMultiple",
								"maximum_line_height__6" => "MaximumLineHeight",
								"minimum_line_height__7" => "MinimumLineHeight",
								"line_spacing__8" => "LineSpacing",
								"paragraph_spacing__9" => "ParagraphSpacing",
								"paragraph_spacing_before__10" => "ParagraphSpacingBefore",
								"tab_stops__11" => "TabStops",
								"default_tab_interval__12" => "DefaultTabInterval",
								"text_list__13" => "TextList",
								"text_lists__14" => "TextLists",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"Alignment" => value is Int64 i35 ? (IGraphics.Types.IText.Types.IAttributes.Types.Alignment?)(Int32)i35 : null,
								"FirstLineHeadIndent" => value as Double?,
								"HeadIndent" => value as Double?,
								"TailIndent" => value as Double?,
								"LineHeightMultiple" => value as Double?,
								"MaximumLineHeight" => value as Double?,
								"MinimumLineHeight" => value as Double?,
								"LineSpacing" => value as Double?,
								"ParagraphSpacing" => value as Double?,
								"ParagraphSpacingBefore" => value as Double?,
								"DefaultTabInterval" => value as Double?,
								"TabStops" => new Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TabStop(enableCRDT),
								"TextList" => new Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList(enableCRDT),
								"TextLists" => new Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList(enableCRDT),
								_ => null
							};

							#region JSON serialization/deserialization

							#endregion
        
							internal interface Types
								{
								[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
								internal class TabStop : Impl.EntityBase<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> , IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop
								{
									public Double Location
									{
										get => GetDouble("Location");
										set => SetValue("Location", value);
									}
									
									public IGraphics.Types.IText.Types.IAttributes.Types.Alignment Alignment
									{
										get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("Alignment");
										set => SetEnum("Alignment", value);
									}

									public TabStop(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TabStop(enableCRDT))
									{
										FinalizeSetup();
									}

									protected override String PropNameToKey(String propName) => propName switch
									{
										"Location" => "location__1",
										"Alignment" => "alignment__2",
										_ => throw new InvalidOperationException("Unknown property name")
									};

									protected override String? KeyToPropName(String key) => key switch
									{
										"location__1" => "Location",
										"alignment__2" => "Alignment",
										_ => null
									};

									protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
									{
										"Location" => value as Double?,
										"Alignment" => value is Int64 i36 ? (IGraphics.Types.IText.Types.IAttributes.Types.Alignment?)(Int32)i36 : null,
										_ => null
									};

									#region JSON serialization/deserialization

									#endregion
                    
								}
								
								[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
								internal class TextList : Impl.EntityBase<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> , IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList
								{
									public Boolean IsEnabled
									{
										get => GetBool("IsEnabled");
										set => SetValue("IsEnabled", value);
									}
									
									public IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType NumberType
									{
										get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType>("NumberType");
										set => SetEnum("NumberType", value);
									}
									
									public String Prefix
									{
										get => GetString("Prefix");
										set => SetValue("Prefix", value);
									}
									
									public String Postfix
									{
										get => GetString("Postfix");
										set => SetValue("Postfix", value);
									}
									
									public Int32 StartingNumber
									{
										get => GetInt("StartingNumber");
										set => SetValue("StartingNumber", value);
									}

									public TextList(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList(enableCRDT))
									{
										FinalizeSetup();
									}

									protected override String PropNameToKey(String propName) => propName switch
									{
										"IsEnabled" => "is_enabled__1",
										"NumberType" => "number_type__2",
										"Prefix" => "prefix__3",
										"Postfix" => "postfix__4",
										"StartingNumber" => "starting_number__5",
										_ => throw new InvalidOperationException("Unknown property name")
									};

									protected override String? KeyToPropName(String key) => key switch
									{
										"is_enabled__1" => "IsEnabled",
										"number_type__2" => "NumberType",
										"prefix__3" => "Prefix",
										"postfix__4" => "Postfix",
										"starting_number__5" => "StartingNumber",
										_ => null
									};

									protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
									{
										"IsEnabled" => value as Boolean?,
										"NumberType" => value is Int64 i37 ? (IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType?)(Int32)i37 : null,
										"Prefix" => value as String,
										"Postfix" => value as String,
										"StartingNumber" => value is Int64 i38 ? (Int32?)i38 : null,
										_ => null
									};

									#region JSON serialization/deserialization

									#endregion
									internal interface Types
										{
										[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
										public enum NumberType
										{
											Box,
											Check,
											Circle,
											Diamond,
											Disc,
											Hyphen,
											Square,
											Decimal,
											LowercaseAlpha,
											UppercaseAlpha,
											LowercaseRoman,
											UppercaseRoman
										}
									}
								}
                    
							}
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						internal class CustomAttribute : Impl.EntityBase<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> , IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute
						{
							public IIntRange Range
							{
								get => GetEntity<IIntRange>("Range")!;
								set => SetEntity("Range", value);
							}
							
							public IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion Attribute { get; }

							public CustomAttribute(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.Attributes.Types.CustomAttribute(enableCRDT))
							{
								Attribute = CreateUnion<Graphics.Types.Text.Types.Attributes.Types.CustomAttribute.Types.AttributeUnion,IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType>("Attribute");
								FinalizeSetup();
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"Range" => "range__1",
								"Attribute" => "Attribute__union",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"range__1" => "Range",
								"Attribute__union" => "Attribute",
								_ => null
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"Range" => new IntRange(enableCRDT),
								_ => null
							};

							#region JSON serialization/deserialization

							#endregion
        
							internal interface Types
								{
								[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
								public class AttributeUnion : Impl.UnionFieldBase<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType> , IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion
								{
									public IGraphics.Types.IText.Types.IAttributes.Types.Capitalization? Capitalization
									{
										get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization");
										set => SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization", value);
									}
									
									public Double? OriginalFontSize
									{
										get => GetDouble("OriginalFontSize");
										set => SetValue("OriginalFontSize", value);
									}
									
									public Double? FontScaleFactor
									{
										get => GetDouble("FontScaleFactor");
										set => SetValue("FontScaleFactor", value);
									}
									
									public IGraphics.Types.IText.Types.IGradientFill? TextGradientFill
									{
										get => GetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill");
										set => SetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill", value);
									}
									
									public Boolean? ShouldPreserveForegroundColor
									{
										get => GetBool("ShouldPreserveForegroundColor");
										set => SetValue("ShouldPreserveForegroundColor", value);
									}
									
									public String? Chord
									{
										get => GetString("Chord");
										set => SetValue("Chord", value);
									}
									
									public IGraphics.Types.IText.Types.ICutOutFill? CutOutFill
									{
										get => GetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill");
										set => SetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill", value);
									}
									
									public IGraphics.Types.IText.Types.IMediaFill? MediaFill
									{
										get => GetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill");
										set => SetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill", value);
									}
									
									public IGraphics.Types.IBackgroundEffect? BackgroundEffect
									{
										get => GetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect");
										set => SetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect", value);
									}
									
									public IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode? CharacterSizeMode
									{
										get => GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode>("CharacterSizeMode");
										set => SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode>("CharacterSizeMode", value);
									}

									public AttributeUnion() : base(IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.None, "__tag")
									{
									}

									protected override String PropNameToKey(String propName) => propName switch {
										"Capitalization" => "capitalization__2",
										"OriginalFontSize" => "original_font_size__3",
										"FontScaleFactor" => "font_scale_factor__4",
										"TextGradientFill" => "text_gradient_fill__5",
										"ShouldPreserveForegroundColor" => "should_preserve_foreground_color__6",
										"Chord" => "chord__7",
										"CutOutFill" => "cut_out_fill__8",
										"MediaFill" => "media_fill__9",
										"BackgroundEffect" => "background_effect__10",
										"CharacterSizeMode" => "character_size_mode__11",
										_ => throw new InvalidOperationException("Unknown property name")
									};

									protected override String? KeyToPropName(String key) => key switch {
										"capitalization__2" => "Capitalization",
										"original_font_size__3" => "OriginalFontSize",
										"font_scale_factor__4" => "FontScaleFactor",
										"text_gradient_fill__5" => "TextGradientFill",
										"should_preserve_foreground_color__6" => "ShouldPreserveForegroundColor",
										"chord__7" => "Chord",
										"cut_out_fill__8" => "CutOutFill",
										"media_fill__9" => "MediaFill",
										"background_effect__10" => "BackgroundEffect",
										"character_size_mode__11" => "CharacterSizeMode",
										_ => null
									};
									
									protected override IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType PropNameToType(String propName) => propName switch
									{
										"Capitalization" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.Capitalization,
										"OriginalFontSize" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.OriginalFontSize,
										"FontScaleFactor" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.FontScaleFactor,
										"TextGradientFill" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.TextGradientFill,
										"ShouldPreserveForegroundColor" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.ShouldPreserveForegroundColor,
										"Chord" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.Chord,
										"CutOutFill" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.CutOutFill,
										"MediaFill" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.MediaFill,
										"BackgroundEffect" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.BackgroundEffect,
										"CharacterSizeMode" => IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.CharacterSizeMode,
										_ => throw new InvalidOperationException("Unknown property name")
									};

									protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
									{
										"Capitalization" => value is Int64 i3c ? (IGraphics.Types.IText.Types.IAttributes.Types.Capitalization?)(Int32)i3c : null,
										"OriginalFontSize" => value as Double?,
										"FontScaleFactor" => value as Double?,
										"ShouldPreserveForegroundColor" => value as Boolean?,
										"Chord" => value as String,
										"CharacterSizeMode" => value is Int64 i3e ? (IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode?)(Int32)i3e : null,
										"TextGradientFill" => new Graphics.Types.Text.Types.GradientFill(enableCRDT),
										"CutOutFill" => new Graphics.Types.Text.Types.CutOutFill(enableCRDT),
										"MediaFill" => new Graphics.Types.Text.Types.MediaFill(enableCRDT),
										"BackgroundEffect" => new Graphics.Types.BackgroundEffect(enableCRDT),
										_ => null
									};
									#region JSON serialization/deserialization
									
									#endregion
								}
							}
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public class fillUnion : Impl.UnionFieldBase<IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType> , IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion
						{
							public IColor? TextSolidFill
							{
								get => GetEntity<IColor>("TextSolidFill");
								set => SetEntity<IColor>("TextSolidFill", value);
							}
							
							public IGraphics.Types.IText.Types.IGradientFill? TextGradientFill
							{
								get => GetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill");
								set => SetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill", value);
							}
							
							public IGraphics.Types.IText.Types.ICutOutFill? CutOutFill
							{
								get => GetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill");
								set => SetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill", value);
							}
							
							public IGraphics.Types.IText.Types.IMediaFill? MediaFill
							{
								get => GetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill");
								set => SetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill", value);
							}
							
							public IGraphics.Types.IBackgroundEffect? BackgroundEffect
							{
								get => GetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect");
								set => SetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect", value);
							}

							public fillUnion() : base(IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.None, "__tag")
							{
							}

							protected override String PropNameToKey(String propName) => propName switch
							{
								"TextSolidFill" => "text_solid_fill__3",
								"TextGradientFill" => "text_gradient_fill__14",
								"CutOutFill" => "cut_out_fill__16",
								"MediaFill" => "media_fill__17",
								"BackgroundEffect" => "background_effect__18",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch
							{
								"text_solid_fill__3" => "TextSolidFill",
								"text_gradient_fill__14" => "TextGradientFill",
								"cut_out_fill__16" => "CutOutFill",
								"media_fill__17" => "MediaFill",
								"background_effect__18" => "BackgroundEffect",
								_ => null
							};
							
							protected override IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType PropNameToType(String propName) => propName switch
							{
								"TextSolidFill" => IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.TextSolidFill,
								"TextGradientFill" => IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.TextGradientFill,
								"CutOutFill" => IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.CutOutFill,
								"MediaFill" => IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.MediaFill,
								"BackgroundEffect" => IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.BackgroundEffect,
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"TextSolidFill" => new Color(enableCRDT),
								"TextGradientFill" => new Graphics.Types.Text.Types.GradientFill(enableCRDT),
								"CutOutFill" => new Graphics.Types.Text.Types.CutOutFill(enableCRDT),
								"MediaFill" => new Graphics.Types.Text.Types.MediaFill(enableCRDT),
								"BackgroundEffect" => new Graphics.Types.BackgroundEffect(enableCRDT),
								_ => null
							};
							#region JSON serialization/deserialization
							
							#endregion
        
						}

						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum Alignment
						{
							Left,
							Right,
							Center,
							Justified,
							Natural
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum Capitalization
						{
							None,
							AllCaps,
							SmallCaps,
							TitleCase,
							StartCase
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum CharacterSizeMode
						{
							Normal,
							ScaledByDocumentHeight,
							ScaledByDocumentWidth
						}
						
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public enum LigatureStyle
						{
							Default,
							None
						}
					}
				}
        
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				internal class AlternateText : Impl.EntityBase<IGraphics.Types.IText.Types.IAlternateText> , IGraphics.Types.IText.Types.IAlternateText
				{
					public String Key
					{
						get => GetString("Key");
						set => SetValue("Key", value);
					}
					
					public IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion ContentType { get; }

					public AlternateText(Boolean enableCRDT) : base(enableCRDT, () => new Graphics.Types.Text.Types.AlternateText(enableCRDT))
					{
						ContentType = CreateUnion<Graphics.Types.Text.Types.AlternateText.Types.ContentTypeUnion,IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType>("ContentType");
						FinalizeSetup();
					}

					protected override String PropNameToKey(String propName) => propName switch
					{
						"Key" => "key__1",
						"ContentType" => "ContentType__union",
						_ => throw new InvalidOperationException("Unknown property name")
					};

					protected override String? KeyToPropName(String key) => key switch
					{
						"key__1" => "Key",
						"ContentType__union" => "ContentType",
						_ => null
					};

					protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
					{
						"Key" => value as String,
						_ => null
					};

					#region JSON serialization/deserialization

					#endregion
        
					internal interface Types
						{
						[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
						public class ContentTypeUnion : Impl.UnionFieldBase<IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType> , IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion
						{
							public String? PlainText
							{
								get => GetString("PlainText");
								set => SetValue("PlainText", value);
							}

							public ContentTypeUnion() : base(IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType.None, "__tag")
							{
							}

							protected override String PropNameToKey(String propName) => propName switch {
								"PlainText" => "plain_text__2",
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override String? KeyToPropName(String key) => key switch {
								"plain_text__2" => "PlainText",
								_ => null
							};
							
							protected override IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType PropNameToType(String propName) => propName switch
							{
								"PlainText" => IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType.PlainText,
								_ => throw new InvalidOperationException("Unknown property name")
							};

							protected override Object? UpliftValue(String propName, Object? value, Boolean enableCRDT) => propName switch
							{
								"PlainText" => value as String,
								_ => null
							};
							#region JSON serialization/deserialization
							
							#endregion
        
						}
					}
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum ScaleBehavior
				{
					None,
					AdjustContainerHeight,
					ScaleFontDown,
					ScaleFontUp,
					ScaleFontUpDown
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum Transform
				{
					None,
					SingleLine,
					OneWordPerLine,
					OneCharacterPerLine,
					ReplaceLineReturns
				}
				
				[GeneratedCode("Pro.EntitySourceGenerator","1.0.0.0")]
				public enum VerticalAlignment
				{
					Top,
					Middle,
					Bottom
				}
			}
		}
    }
}
