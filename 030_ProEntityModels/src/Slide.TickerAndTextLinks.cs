#nullable enable

using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels
{
	internal partial class Slide : EntityBase<ISlide>, ISlide
	{
		internal partial interface Types
		{
			internal partial class Element : EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement
			{
				internal partial interface Types
				{
					internal partial class DataLink : EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink
					{
						internal partial interface Types
						{
							internal partial class Ticker : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker
							{
								internal partial interface Types
								{
									internal partial class RSSType : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType
									{
										/// <inheritdoc />
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Types.ContentType Content
										{
											get => GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Types.ContentType>(nameof(Content));
											set => SetEnum(nameof(Content), value);
										}

										/// <inheritdoc />
										public RSSType(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.Ticker.Types.RSSType(enableCRDT))
										{
										FinalizeSetup();
										}

										protected override string PropNameToKey(string propName)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Url) => "url__1",
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Content) => "content__2",
												_ => throw new InvalidOperationException("Unknown property name")
											};
										}

										protected override string? KeyToPropName(string key)
										{
											return key switch
											{
												"url__1" => nameof(Url),
												"content__2" => nameof(Content),
												_ => null
											};
										}

										protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Url) => new URL(enableCRDT),
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Content) when value is long v1 => value == null ? null : (ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Types.ContentType)v1,
												_ => null
											};
										}
										internal interface Types
										{
											[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public enum ContentType
											{
												TitleOnly,
												TitleAndDescription,
											}

										}

									}

									[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									internal class FileType : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType
									{
										/// <inheritdoc />
										public IURL Url
										{
											get => GetEntity<IURL>(nameof(Url));
											set => SetEntity(nameof(Url), value);
										}

										/// <inheritdoc />
										public FileType(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.Ticker.Types.FileType(enableCRDT))
										{
										FinalizeSetup();
										}

										protected override string PropNameToKey(string propName)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType.Url) => "url__1",
												_ => throw new InvalidOperationException("Unknown property name")
											};
										}

										protected override string? KeyToPropName(string key)
										{
											return key switch
											{
												"url__1" => nameof(Url),
												_ => null
											};
										}

										protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType.Url) => new URL(enableCRDT),
												_ => null
											};
										}
									}

									[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public class SourceTypeUnion : UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion
									{

									/// <inheritdoc />
									public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType TextType
									{
										get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>(nameof(TextType));
										set => SetEntity(nameof(TextType), value);
									}

									/// <inheritdoc />
									public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType RssType
									{
										get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType>(nameof(RssType));
										set => SetEntity(nameof(RssType), value);
									}

									/// <inheritdoc />
									public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType FileType
									{
										get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>(nameof(FileType));
										set => SetEntity(nameof(FileType), value);
									}

									/// <inheritdoc />
										public SourceTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType.None, "__tag")
										{
										}

										protected override string PropNameToKey(string propName)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.TextType) => "text_type__1",
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.RssType) => "rss_type__2",
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.FileType) => "file_type__3",
												_ => throw new InvalidOperationException("Unknown property name")
											};
										}

										protected override string? KeyToPropName(string key)
										{
											return key switch
											{
												"text_type__1" => nameof(TextType),
												"rss_type__2" => nameof(RssType),
												"file_type__3" => nameof(FileType),
												_ => null
											};
										}

										protected override ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType PropNameToType(string propName)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.TextType) => ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType.TextType,
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.RssType) => ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType.RssType,
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.FileType) => ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType.FileType,
												_ => throw new InvalidOperationException("Unknown property name")
											};
										}

										protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
										{
											return propName switch
											{
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.TextType) => new Slide.Types.Element.Types.DataLink.Types.Ticker.Types.TextType(enableCRDT),
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.RssType) => new Slide.Types.Element.Types.DataLink.Types.Ticker.Types.RSSType(enableCRDT),
												nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.FileType) => new Slide.Types.Element.Types.DataLink.Types.Ticker.Types.FileType(enableCRDT),
												_ => null
											};
										}
									}

								}

							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class AlternateElementText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>, ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText
							{
								/// <inheritdoc />
								public IUUID OtherElementUuid
								{
									get => GetEntity<IUUID>(nameof(OtherElementUuid));
									set => SetEntity(nameof(OtherElementUuid), value);
								}

								/// <inheritdoc />
								public string OtherElementName
								{
									get => GetString(nameof(OtherElementName));
									set => SetValue(nameof(OtherElementName), value);
								}

								/// <inheritdoc />
								public uint TextTransformOptions
								{
									get => GetUInt(nameof(TextTransformOptions));
									set => SetValue(nameof(TextTransformOptions), value);
								}

								/// <inheritdoc />
								public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption TextTransform
								{
									get => GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption>(nameof(TextTransform));
									set => SetEnum(nameof(TextTransform), value);
								}

								/// <inheritdoc />
								public AlternateElementText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.AlternateElementText(enableCRDT))
								{
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.OtherElementUuid) => "other_element_uuid__1",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.OtherElementName) => "other_element_name__2",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.TextTransformOptions) => "text_transform_options__3",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.TextTransform) => "text_transform__4",
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"other_element_uuid__1" => nameof(OtherElementUuid),
										"other_element_name__2" => nameof(OtherElementName),
										"text_transform_options__3" => nameof(TextTransformOptions),
										"text_transform__4" => nameof(TextTransform),
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.OtherElementUuid) => new UUID(enableCRDT),
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.OtherElementName) => value as string,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.TextTransformOptions) when value is long v1 => value == null ? null : (uint)v1,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.TextTransform) when value is long v4 => value == null ? null : (ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption)v4,
										_ => null
									};
								}
								internal interface Types
								{
									[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum TextTransformOption
									{
										None,
										RemoveLineReturns,
										OneWordPerLine,
										OneCharacterPerLine,
									}

								}

							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class RALVAVIAText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText>, ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText
							{
								/// <inheritdoc />
								public RALVAVIAText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.RALVAVIAText(enableCRDT))
								{
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										_ => null
									};
								}
							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class ColorTrigger : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>, ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger
							{
								/// <inheritdoc />
								public double Time
								{
									get => GetDouble(nameof(Time));
									set => SetValue(nameof(Time), value);
								}

								/// <inheritdoc />
								public IColor Color
								{
									get => GetEntity<IColor>(nameof(Color));
									set => SetEntity(nameof(Color), value);
								}

								/// <inheritdoc />
								public ColorTrigger(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.ColorTrigger(enableCRDT))
								{
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger.Time) => "time__1",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger.Color) => "color__2",
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"time__1" => nameof(Time),
										"color__2" => nameof(Color),
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger.Time) => value as double?,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger.Color) => new Color(enableCRDT),
										_ => null
									};
								}
							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class TimerText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>, ISlide.Types.IElement.Types.IDataLink.Types.ITimerText
							{
								/// <inheritdoc />
								public IUUID TimerUuid
								{
									get => GetEntity<IUUID>(nameof(TimerUuid));
									set => SetEntity(nameof(TimerUuid), value);
								}

								/// <inheritdoc />
								public string TimerName
								{
									get => GetString(nameof(TimerName));
									set => SetValue(nameof(TimerName), value);
								}

								/// <inheritdoc />
								public ITimer.Types.IFormat TimerFormat
								{
									get => GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat));
									set => SetEntity(nameof(TimerFormat), value);
								}

								/// <inheritdoc />
								public string TimerFormatString
								{
									get => GetString(nameof(TimerFormatString));
									set => SetValue(nameof(TimerFormatString), value);
								}

								/// <inheritdoc />
								public ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }

								/// <inheritdoc />
								public TimerText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.TimerText(enableCRDT))
								{
									ColorTriggers = CreateCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>(nameof(ColorTriggers));
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerUuid) => "timer_uuid__1",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerName) => "timer_name__2",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerFormat) => "timer_format__3",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerFormatString) => "timer_format_string__4",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.ColorTriggers) => "color_triggers__5",
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"timer_uuid__1" => nameof(TimerUuid),
										"timer_name__2" => nameof(TimerName),
										"timer_format__3" => nameof(TimerFormat),
										"timer_format_string__4" => nameof(TimerFormatString),
										"color_triggers__5" => nameof(ColorTriggers),
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerName) => value as string,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerFormatString) => value as string,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerUuid) => new UUID(enableCRDT),
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.TimerFormat) => new Timer.Types.Format(enableCRDT),
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.ITimerText.ColorTriggers) => new Slide.Types.Element.Types.DataLink.Types.ColorTrigger(enableCRDT),
										_ => null
									};
								}
							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class ClockText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IClockText>, ISlide.Types.IElement.Types.IDataLink.Types.IClockText
							{
								/// <inheritdoc />
								public string ClockFormatString
								{
									get => GetString(nameof(ClockFormatString));
									set => SetValue(nameof(ClockFormatString), value);
								}

								/// <inheritdoc />
								public IClock.Types.IFormat Format
								{
									get => GetEntity<IClock.Types.IFormat>(nameof(Format));
									set => SetEntity(nameof(Format), value);
								}

								/// <inheritdoc />
								public ClockText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.ClockText(enableCRDT))
								{
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IClockText.ClockFormatString) => "clock_format_string__1",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IClockText.Format) => "format__5",
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"clock_format_string__1" => nameof(ClockFormatString),
										"format__5" => nameof(Format),
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IClockText.ClockFormatString) => value as string,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IClockText.Format) => new Clock.Types.Format(enableCRDT),
										_ => null
									};
								}
							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class ChordChart : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>, ISlide.Types.IElement.Types.IDataLink.Types.IChordChart
							{
								/// <inheritdoc />
								public ChordChart(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.ChordChart(enableCRDT))
								{
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										_ => null
									};
								}
							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal class OutputScreen : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>, ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen
							{
								/// <inheritdoc />
								public IUUID ScreenId
								{
									get => GetEntity<IUUID>(nameof(ScreenId));
									set => SetEntity(nameof(ScreenId), value);
								}

								/// <inheritdoc />
								public string ScreenName
								{
									get => GetString(nameof(ScreenName));
									set => SetValue(nameof(ScreenName), value);
								}

								/// <inheritdoc />
								public OutputScreen(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.OutputScreen(enableCRDT))
								{
								FinalizeSetup();
								}

								protected override string PropNameToKey(string propName)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen.ScreenId) => "screen_id__1",
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen.ScreenName) => "screen_name__2",
										_ => throw new InvalidOperationException("Unknown property name")
									};
								}

								protected override string? KeyToPropName(string key)
								{
									return key switch
									{
										"screen_id__1" => nameof(ScreenId),
										"screen_name__2" => nameof(ScreenName),
										_ => null
									};
								}

								protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
								{
									return propName switch
									{
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen.ScreenName) => value as string,
										nameof(ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen.ScreenId) => new UUID(enableCRDT),
										_ => null
									};
								}
							}

							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							internal partial class PCOLive : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>, ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive
							{
								/// <inheritdoc />
								public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.Theme Theme
								{
									get => GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.Theme>(nameof(Theme));
									set => SetEnum(nameof(Theme), value);
								}

								/// <inheritdoc />
								public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.CountdownType CountdownType
								{
									get => GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.CountdownType>(nameof(CountdownType));
									set => SetEnum(nameof(CountdownType), value);
								}

								/// <inheritdoc />
								public PCOLive(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PCOLive(enableCRDT))
								{
								FinalizeSetup();
								}
							}

						}
					}
				}
			}
		}
	}
}
