using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
	public partial interface IGraphics : IEntityObject<IGraphics>
	{
		public partial interface Types
		{
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public partial interface IBackgroundEffect : IEntityObject<IBackgroundEffect>
			{
				public partial interface Types
				{
					[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IBackgroundEffectInvert : Pro.EntityFramework.IEntityObject<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>
					{
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IEffectTypeUnion : IUnionField<IEffectTypeUnion.EffectTypeType>
					{
						[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum EffectTypeType
						{
							None = 0,
							Backgroundblur = 2,
							Backgroundinvert = 3,
						}
						IBackgroundEffectBlur Backgroundblur { get; set; }

						IBackgroundEffectInvert Backgroundinvert { get; set; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IBackgroundEffectBlur : IEntityObject<IBackgroundEffectBlur>
					{
						double Saturation { get; set; }

						double BlurAmount { get; set; }
					}
				}
				IBackgroundEffect.Types.IEffectTypeUnion EffectType { get; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IEdgeInsets : IEntityObject<IEdgeInsets>
			{
				double Left { get; set; }

				double Right { get; set; }

				double Top { get; set; }

				double Bottom { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IElement : IEntityObject<IElement>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum FlipMode
					{
						None = 0,
						Vertical = 1,
						Horizontal = 2,
						Both = 3,
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IMaskUnion : IUnionField<IMaskUnion.MaskType>
					{
						[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum MaskType
						{
							None = 0,
							TextLineMask = 14,
						}
						IText.Types.ILineFillMask TextLineMask { get; set; }
					}
				}
				IUUID Uuid { get; set; }

				string Name { get; set; }

				IRect Bounds { get; set; }

				double Rotation { get; set; }

				double Opacity { get; set; }

				bool Locked { get; set; }

				bool AspectRatioLocked { get; set; }

				IPath Path { get; set; }

				IFill Fill { get; set; }

				IStroke Stroke { get; set; }

				IShadow Shadow { get; set; }

				IFeather Feather { get; set; }

				IText Text { get; set; }

				IElement.Types.FlipMode Flipmode { get; set; }

				bool Hidden { get; set; }

				IElement.Types.IMaskUnion Mask { get; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IFeather : IEntityObject<IFeather>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Style
					{
						Inside = 0,
						Center = 1,
						Outside = 2,
					}
				}
				IFeather.Types.Style Style { get; set; }

				double Radius { get; set; }

				bool Enable { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IFill : IEntityObject<IFill>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IFillTypeUnion : IUnionField<IFillTypeUnion.FillTypeType>
					{
						[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum FillTypeType
						{
							None = 0,
							Color = 1,
							Gradient = 2,
							Media = 3,
							Backgroundeffect = 5,
						}
						IColor Color { get; set; }

						IGradient Gradient { get; set; }

						IMedia Media { get; set; }

						IBackgroundEffect Backgroundeffect { get; set; }
					}
				}
				bool Enable { get; set; }

				IFill.Types.IFillTypeUnion FillType { get; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IGradient : IEntityObject<IGradient>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IColorStop : IEntityObject<IColorStop>
					{
						IColor Color { get; set; }

						double Position { get; set; }

						double BlendPoint { get; set; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Type
					{
						Linear = 0,
						Radial = 1,
						Angle = 2,
					}
				}
				IGradient.Types.Type Type { get; set; }

				double Angle { get; set; }

				double Length { get; set; }

				ICollectionField<IGradient.Types.IColorStop> Stops { get; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPath : IEntityObject<IPath>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IBezierPoint : IEntityObject<IBezierPoint>
					{
						IPoint Point { get; set; }

						IPoint Q0 { get; set; }

						IPoint Q1 { get; set; }

						bool Curved { get; set; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IShape : IEntityObject<IShape>
					{
						public interface Types
						{
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Type
							{
								Unknown = 0,
								Rectangle = 1,
								Ellipse = 2,
								IsoscelesTriangle = 3,
								RightTriangle = 4,
								Rhombus = 5,
								Star = 6,
								Polygon = 7,
								Custom = 8,
								RightArrow = 9,
								DoubleArrow = 10,
								RoundedRectangle = 11,
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IAdditionalDataUnion : IUnionField<IAdditionalDataUnion.AdditionalDataType>
							{
								[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
								public enum AdditionalDataType
								{
									None = 0,
									RoundedRectangle = 2,
									Polygon = 3,
									Star = 4,
									Arrow = 5,
								}
								IPath.Types.IShape.Types.IRoundedRectangle RoundedRectangle { get; set; }

								IPath.Types.IShape.Types.IPolygon Polygon { get; set; }

								IPath.Types.IShape.Types.IStar Star { get; set; }

								IPath.Types.IShape.Types.IArrow Arrow { get; set; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IArrow : IEntityObject<IArrow>
							{
								IPoint Corner { get; set; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IPolygon : IEntityObject<IPolygon>
							{
								uint NumberSides { get; set; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IRoundedRectangle : IEntityObject<IRoundedRectangle>
							{
								double Roundness { get; set; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IStar : IEntityObject<IStar>
							{
								double InnerRadius { get; set; }

								uint NumberPoints { get; set; }
							}
						}
						IPath.Types.IShape.Types.Type Type { get; set; }

						IPath.Types.IShape.Types.IAdditionalDataUnion AdditionalData { get; }
					}
				}
				bool Closed { get; set; }

				ICollectionField<IPath.Types.IBezierPoint> Points { get; }

				IPath.Types.IShape Shape { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPoint : IEntityObject<IPoint>
			{
				double X { get; set; }

				double Y { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IRect : IEntityObject<IRect>
			{
				IPoint Origin { get; set; }

				ISize Size { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IShadow : IEntityObject<IShadow>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Style
					{
						Drop = 0,
					}
				}
				IShadow.Types.Style Style { get; set; }

				double Angle { get; set; }

				double Offset { get; set; }

				double Radius { get; set; }

				IColor Color { get; set; }

				double Opacity { get; set; }

				bool Enable { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ISize : IEntityObject<ISize>
			{
				double Width { get; set; }

				double Height { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IStroke : IEntityObject<IStroke>
			{
				public interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Style
					{
						SolidLine = 0,
						SquareDash = 1,
						ShortDash = 2,
						LongDash = 3,
					}
				}
				IStroke.Types.Style Style { get; set; }

				double Width { get; set; }

				IColor Color { get; set; }

				ICollectionField<double> Pattern { get; }

				bool Enable { get; set; }
			}
			[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
			public partial interface IText : IEntityObject<IText>
			{
				public partial interface Types
				{
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IAlternateText : IEntityObject<IAlternateText>
					{
						public interface Types
						{
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IContentTypeUnion : IUnionField<IContentTypeUnion.ContentTypeType>
							{
								[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
								public enum ContentTypeType
								{
									None = 0,
									PlainText = 2,
								}
								string PlainText { get; set; }
							}
						}
						string Key { get; set; }

						IText.Types.IAlternateText.Types.IContentTypeUnion ContentType { get; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IAttributes : IEntityObject<IAttributes>
					{
						public interface Types
						{
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Alignment
							{
								Left = 0,
								Right = 1,
								Center = 2,
								Justified = 3,
								Natural = 4,
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Capitalization
							{
								None = 0,
								AllCaps = 1,
								SmallCaps = 2,
								TitleCase = 3,
								StartCase = 4,
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum CharacterSizeMode
							{
								Normal = 0,
								ScaledByDocumentHeight = 1,
								ScaledByDocumentWidth = 2,
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface ICustomAttribute : IEntityObject<ICustomAttribute>
							{
								public interface Types
								{
									[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
									public interface IAttributeUnion : IUnionField<IAttributeUnion.AttributeType>
									{
										[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
										public enum AttributeType
										{
											None = 0,
											Capitalization = 2,
											OriginalFontSize = 3,
											FontScaleFactor = 4,
											TextGradientFill = 5,
											ShouldPreserveForegroundColor = 6,
											Chord = 7,
											CutOutFill = 8,
											MediaFill = 9,
											BackgroundEffect = 10,
											CharacterSizeMode = 11,
										}
										IText.Types.IAttributes.Types.Capitalization? Capitalization { get; set; }

										double? OriginalFontSize { get; set; }

										double? FontScaleFactor { get; set; }

										IText.Types.IGradientFill TextGradientFill { get; set; }

										bool? ShouldPreserveForegroundColor { get; set; }

										string Chord { get; set; }

										IText.Types.ICutOutFill CutOutFill { get; set; }

										IText.Types.IMediaFill MediaFill { get; set; }

										IBackgroundEffect BackgroundEffect { get; set; }

										IText.Types.IAttributes.Types.CharacterSizeMode? CharacterSizeMode { get; set; }
									}
								}
								IIntRange Range { get; set; }

								IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion Attribute { get; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IParagraph : IEntityObject<IParagraph>
							{
								public interface Types
								{
									[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
									public interface ITabStop : IEntityObject<ITabStop>
									{
										double Location { get; set; }

										IText.Types.IAttributes.Types.Alignment Alignment { get; set; }
									}
									[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
									public interface ITextList : IEntityObject<ITextList>
									{
										public interface Types
										{
											[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
											public enum NumberType
											{
												Box = 0,
												Check = 1,
												Circle = 2,
												Diamond = 3,
												Disc = 4,
												Hyphen = 5,
												Square = 6,
												Decimal = 7,
												LowercaseAlpha = 8,
												UppercaseAlpha = 9,
												LowercaseRoman = 10,
												UppercaseRoman = 11,
											}
										}
										bool IsEnabled { get; set; }

										IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType NumberType { get; set; }

										string Prefix { get; set; }

										string Postfix { get; set; }

										int StartingNumber { get; set; }
									}
								}
								IText.Types.IAttributes.Types.Alignment Alignment { get; set; }

								double FirstLineHeadIndent { get; set; }

								double HeadIndent { get; set; }

								double TailIndent { get; set; }

								double LineHeightMultiple { get; set; }

								double MaximumLineHeight { get; set; }

								double MinimumLineHeight { get; set; }

								double LineSpacing { get; set; }

								double ParagraphSpacing { get; set; }

								double ParagraphSpacingBefore { get; set; }

								ICollectionField<IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops { get; }

								double DefaultTabInterval { get; set; }

								IText.Types.IAttributes.Types.IParagraph.Types.ITextList TextList { get; set; }

								ICollectionField<IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists { get; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IUnderline : IEntityObject<IUnderline>
							{
								public interface Types
								{
									[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum Pattern
									{
										Solid = 0,
										Dot = 1,
										Dash = 2,
										DashDot = 3,
										DashDotDot = 4,
									}
									[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum Style
									{
										None = 0,
										Single = 1,
										Thick = 2,
										Double = 3,
									}
								}
								IText.Types.IAttributes.Types.IUnderline.Types.Style Style { get; set; }

								IText.Types.IAttributes.Types.IUnderline.Types.Pattern Pattern { get; set; }

								bool ByWord { get; set; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IfillUnion : IUnionField<IfillUnion.fillType>
							{
								[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
								public enum fillType
								{
									None = 0,
									TextSolidFill = 3,
									TextGradientFill = 14,
									CutOutFill = 16,
									MediaFill = 17,
									BackgroundEffect = 18,
								}
								IColor TextSolidFill { get; set; }

								IText.Types.IGradientFill TextGradientFill { get; set; }

								IText.Types.ICutOutFill CutOutFill { get; set; }

								IText.Types.IMediaFill MediaFill { get; set; }

								IBackgroundEffect BackgroundEffect { get; set; }
							}
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum LigatureStyle
							{
								Default = 0,
								None = 1,
							}
						}
						IFont Font { get; set; }

						IText.Types.IAttributes.Types.Capitalization Capitalization { get; set; }

						IText.Types.IAttributes.Types.IUnderline UnderlineStyle { get; set; }

						IColor UnderlineColor { get; set; }

						IText.Types.IAttributes.Types.IParagraph ParagraphStyle { get; set; }

						double Kerning { get; set; }

						int Superscript { get; set; }

						IText.Types.IAttributes.Types.IUnderline StrikethroughStyle { get; set; }

						IColor StrikethroughColor { get; set; }

						double StrokeWidth { get; set; }

						IColor StrokeColor { get; set; }

						ICollectionField<IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes { get; }

						IColor BackgroundColor { get; set; }

						IText.Types.IAttributes.Types.LigatureStyle LigatureStyle { get; set; }

						IText.Types.IAttributes.Types.IfillUnion fill { get; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IChordPro : IEntityObject<IChordPro>
					{
						public interface Types
						{
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Notation
							{
								Chords = 0,
								Numbers = 1,
								Numerals = 2,
								DoReMi = 3,
							}
						}
						bool Enabled { get; set; }

						IText.Types.IChordPro.Types.Notation Notation { get; set; }

						IColor Color { get; set; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IGradientFill : IEntityObject<IGradientFill>
					{
						IGradient Gradient { get; set; }

						bool StretchToDocumentBounds { get; set; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface ILineFillMask : IEntityObject<ILineFillMask>
					{
						public interface Types
						{
							[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum LineMaskStyle
							{
								FullWidth = 0,
								LineWidth = 1,
								MaxLineWidth = 2,
							}
						}
						bool Enabled { get; set; }

						double HeightOffset { get; set; }

						double VerticalOffset { get; set; }

						IText.Types.ILineFillMask.Types.LineMaskStyle MaskStyle { get; set; }

						double WidthOffset { get; set; }

						double HorizontalOffset { get; set; }
					}
					[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface ICutOutFill : Pro.EntityFramework.IEntityObject<IGraphics.Types.IText.Types.ICutOutFill>
					{
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IMediaFill : IEntityObject<IMediaFill>
					{
						IMedia Media { get; set; }
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum ScaleBehavior
					{
						None = 0,
						AdjustContainerHeight = 1,
						ScaleFontDown = 2,
						ScaleFontUp = 3,
						ScaleFontUpDown = 4,
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Transform
					{
						None = 0,
						SingleLine = 1,
						OneWordPerLine = 2,
						OneCharacterPerLine = 3,
						ReplaceLineReturns = 4,
					}
					[GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum VerticalAlignment
					{
						Top = 0,
						Middle = 1,
						Bottom = 2,
					}
				}
				IText.Types.IAttributes Attributes { get; set; }

				IShadow Shadow { get; set; }

				byte[] RtfData { get; set; }

				IText.Types.VerticalAlignment VerticalAlignment { get; set; }

				IText.Types.ScaleBehavior ScaleBehavior { get; set; }

				IEdgeInsets Margins { get; set; }

				bool IsSuperscriptStandardized { get; set; }

				IText.Types.Transform Transform { get; set; }

				string Transformdelimiter { get; set; }

				IText.Types.IChordPro ChordPro { get; set; }

				ICollectionField<IText.Types.IAlternateText> AlternateTexts { get; }
			}
		}
	}
}
