/*
 * Maps a slide element's data-link property-type union and its text scroller between stored keys,
 * C# property names, enum tags and typed values, and declares the enums these members use. Stored
 * keys are snake_case names followed by a double underscore and a number. KeyToPropName turns a
 * key into a property name, and those property names are the cases that PropNameToType,
 * UpliftValue and PropNameToKey handle. Unknown keys give null, while unknown property names make
 * PropNameToType and PropNameToKey throw InvalidOperationException. The typed properties on
 * TextScroller read and write through base-class accessors, passing their own property names as
 * strings.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
internal partial class Slide : EntityBase<ISlide>, ISlide {
	internal partial interface Types {
		internal partial class Element : EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement {
			internal partial interface Types {
				internal partial class DataLink : EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink {
					internal partial interface Types {
						/* Element.DataLink.PropertyTypeUnion (Union) - Pro.EntityFramework.Impl.UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType> */
						public partial class PropertyTypeUnion : UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType>, ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion {
							/// <summary>
							/// Keys match exactly and case-sensitively, so "slide_Label_Text__25"
							/// must keep its capitals; "slide_label_text__25" falls to the default
							/// and yields null. No key carries the number 31, so a key ending in
							/// "__31" also yields null. Adding a union member needs a matching case
							/// here, in PropNameToType and in UpliftValue, with the same property
							/// name in all three.
							/// </summary>
							protected override string? KeyToPropName(string key) {
								return key switch {
									"ticker__1" => "Ticker",
									"alternate_text__2" => "AlternateText",
									"timer_text__3" => "TimerText",
									"clock_text__4" => "ClockText",
									"chord_chart__5" => "ChordChart",
									"output_screen__6" => "OutputScreen",
									"pco_live__7" => "PcoLive",
									"alternate_fill__8" => "AlternateFill",
									"visibility_link__9" => "VisibilityLink",
									"slide_text__10" => "SlideText",
									"stage_message__11" => "StageMessage",
									"video_countdown__12" => "VideoCountdown",
									"slide_image__13" => "SlideImage",
									"ralvavia_text__14" => "RalvaviaText",
									"group_name__15" => "GroupName",
									"group_color__16" => "GroupColor",
									"presentation_notes__17" => "PresentationNotes",
									"playlist_item__18" => "PlaylistItem",
									"auto_advance_time_remaining__19" => "AutoAdvanceTimeRemaining",
									"capture_status_text__20" => "CaptureStatusText",
									"capture_status_color__21" => "CaptureStatusColor",
									"slide_count__22" => "SlideCount",
									"audio_countdown__23" => "AudioCountdown",
									"presentation__24" => "Presentation",
									"slide_Label_Text__25" => "SlideLabelText",
									"slide_Label_Color__26" => "SlideLabelColor",
									"rss_feed__27" => "RssFeed",
									"file_feed__28" => "FileFeed",
									"chord_pro_chart__29" => "ChordProChart",
									"playback_marker_text__30" => "PlaybackMarkerText",
									"playback_marker_color__32" => "PlaybackMarkerColor",
									"timecode_text__33" => "TimecodeText",
									"timecode_status__34" => "TimecodeStatus",
									"message_text__35" => "MessageText",
									"key_value_text__36" => "KeyValueText",
									"key_value_fill__37" => "KeyValueFill",
									"zone__38" => "Zone",
									_ => null,
								};
							}
							/// <summary>
							/// Turns a property name produced by KeyToPropName into the enum tag
							/// for that union member; for example, "Zone" gives
							/// PropertyTypeType.Zone. Unlike KeyToPropName, a name outside the list
							/// throws InvalidOperationException instead of returning null, so only
							/// names that KeyToPropName can produce should reach this method.
							/// </summary>
							protected override ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType PropNameToType(string propName) {
								return propName switch {
									"Ticker" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.Ticker,
									"AlternateText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AlternateText,
									"TimerText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.TimerText,
									"ClockText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.ClockText,
									"ChordChart" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.ChordChart,
									"OutputScreen" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.OutputScreen,
									"PcoLive" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PcoLive,
									"AlternateFill" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AlternateFill,
									"VisibilityLink" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.VisibilityLink,
									"SlideText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideText,
									"StageMessage" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.StageMessage,
									"VideoCountdown" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.VideoCountdown,
									"SlideImage" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideImage,
									"RalvaviaText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.RalvaviaText,
									"GroupName" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.GroupName,
									"GroupColor" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.GroupColor,
									"PresentationNotes" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PresentationNotes,
									"PlaylistItem" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PlaylistItem,
									"AutoAdvanceTimeRemaining" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AutoAdvanceTimeRemaining,
									"CaptureStatusText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.CaptureStatusText,
									"CaptureStatusColor" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.CaptureStatusColor,
									"SlideCount" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideCount,
									"AudioCountdown" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AudioCountdown,
									"Presentation" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.Presentation,
									"SlideLabelText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideLabelText,
									"SlideLabelColor" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideLabelColor,
									"RssFeed" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.RssFeed,
									"FileFeed" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.FileFeed,
									"ChordProChart" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.ChordProChart,
									"PlaybackMarkerText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PlaybackMarkerText,
									"PlaybackMarkerColor" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PlaybackMarkerColor,
									"TimecodeText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.TimecodeText,
									"TimecodeStatus" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.TimecodeStatus,
									"MessageText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.MessageText,
									"KeyValueText" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.KeyValueText,
									"KeyValueFill" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.KeyValueFill,
									"Zone" => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.Zone,
									_ => throw new InvalidOperationException("Unknown property name"),
								};
							}
							/// <summary>
							/// Ignores the incoming value and builds a new entity of the member's
							/// type, passing on the enableCRDT flag; for "Ticker" that is new
							/// Ticker(enableCRDT). Some class names differ from the property name.
							/// "AlternateText" builds AlternateElementText, "PlaybackMarkerColor"
							/// builds PlaybackMarkerIdentifier, and "MessageText" builds the
							/// top-level Message class rather than a class nested under DataLink.
							/// Unknown names give null rather than an exception.
							/// </summary>
							protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
								return propName switch {
									"Ticker" => new Slide.Types.Element.Types.DataLink.Types.Ticker(enableCRDT),
									"AlternateText" => new Slide.Types.Element.Types.DataLink.Types.AlternateElementText(enableCRDT),
									"TimerText" => new Slide.Types.Element.Types.DataLink.Types.TimerText(enableCRDT),
									"ClockText" => new Slide.Types.Element.Types.DataLink.Types.ClockText(enableCRDT),
									"ChordChart" => new Slide.Types.Element.Types.DataLink.Types.ChordChart(enableCRDT),
									"OutputScreen" => new Slide.Types.Element.Types.DataLink.Types.OutputScreen(enableCRDT),
									"PcoLive" => new Slide.Types.Element.Types.DataLink.Types.PCOLive(enableCRDT),
									"AlternateFill" => new Slide.Types.Element.Types.DataLink.Types.AlternateElementFill(enableCRDT),
									"VisibilityLink" => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink(enableCRDT),
									"SlideText" => new Slide.Types.Element.Types.DataLink.Types.SlideText(enableCRDT),
									"StageMessage" => new Slide.Types.Element.Types.DataLink.Types.StageMessage(enableCRDT),
									"VideoCountdown" => new Slide.Types.Element.Types.DataLink.Types.VideoCountdown(enableCRDT),
									"SlideImage" => new Slide.Types.Element.Types.DataLink.Types.SlideImage(enableCRDT),
									"RalvaviaText" => new Slide.Types.Element.Types.DataLink.Types.RALVAVIAText(enableCRDT),
									"GroupName" => new Slide.Types.Element.Types.DataLink.Types.GroupName(enableCRDT),
									"GroupColor" => new Slide.Types.Element.Types.DataLink.Types.GroupColor(enableCRDT),
									"PresentationNotes" => new Slide.Types.Element.Types.DataLink.Types.PresentationNotes(enableCRDT),
									"PlaylistItem" => new Slide.Types.Element.Types.DataLink.Types.PlaylistItem(enableCRDT),
									"AutoAdvanceTimeRemaining" => new Slide.Types.Element.Types.DataLink.Types.AutoAdvanceTimeRemaining(enableCRDT),
									"CaptureStatusText" => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusText(enableCRDT),
									"CaptureStatusColor" => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusColor(enableCRDT),
									"SlideCount" => new Slide.Types.Element.Types.DataLink.Types.SlideCount(enableCRDT),
									"AudioCountdown" => new Slide.Types.Element.Types.DataLink.Types.AudioCountdown(enableCRDT),
									"Presentation" => new Slide.Types.Element.Types.DataLink.Types.Presentation(enableCRDT),
									"SlideLabelText" => new Slide.Types.Element.Types.DataLink.Types.SlideLabelText(enableCRDT),
									"SlideLabelColor" => new Slide.Types.Element.Types.DataLink.Types.SlideLabelColor(enableCRDT),
									"RssFeed" => new Slide.Types.Element.Types.DataLink.Types.RSSFeed(enableCRDT),
									"FileFeed" => new Slide.Types.Element.Types.DataLink.Types.FileFeed(enableCRDT),
									"ChordProChart" => new Slide.Types.Element.Types.DataLink.Types.ChordProChart(enableCRDT),
									"PlaybackMarkerText" => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText(enableCRDT),
									"PlaybackMarkerColor" => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier(enableCRDT),
									"TimecodeText" => new Slide.Types.Element.Types.DataLink.Types.TimecodeText(enableCRDT),
									"TimecodeStatus" => new Slide.Types.Element.Types.DataLink.Types.TimecodeStatus(enableCRDT),
									"MessageText" => new Message(enableCRDT),
									"KeyValueText" => new Slide.Types.Element.Types.DataLink.Types.KeyValueText(enableCRDT),
									"KeyValueFill" => new Slide.Types.Element.Types.DataLink.Types.KeyValueFill(enableCRDT),
									"Zone" => new Slide.Types.Element.Types.DataLink.Types.Zone(enableCRDT),
									_ => null,
								};
							}
						}
						/// <summary>
						/// Numeric values are set explicitly, so reordering the members would not
						/// change the number each name stands for. GroupSourceType is the only one
						/// of the three enums here with a third member, NextGroup = 2.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum GroupSourceType : int {
							CurrentSlide = 0,
							NextSlide = 1,
							NextGroup = 2,
						}
						/// <summary>
						/// SlideLabelSource and SlideSourceType have the same two members with the
						/// same values, 0 and 1. They are still separate types, so turning a value
						/// of one into the other needs an explicit cast.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum SlideLabelSource : int {
							CurrentSlide = 0,
							NextSlide = 1,
						}
						[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum SlideSourceType : int {
							CurrentSlide = 0,
							NextSlide = 1,
						}
					}
				}
				[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				/* Element.TextScroller (Child) - Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.ITextScroller> */
				internal partial class TextScroller : EntityBase<ISlide.Types.IElement.Types.ITextScroller>, ISlide.Types.IElement.Types.ITextScroller {
					/// <summary>
					/// Passes the enableCRDT flag to the base constructor, together with a factory
					/// that builds another TextScroller with the same flag. FinalizeSetup sits in
					/// the constructor body, so it runs only after the base constructor has
					/// finished.
					/// </summary>
					public TextScroller(bool enableCRDT) : base(enableCRDT, () => {return new Slide.Types.Element.Types.TextScroller(enableCRDT); }) { FinalizeSetup(); }
					/// <summary>
					/// This is the inverse of KeyToPropName below: each property name maps to the
					/// key that KeyToPropName turns back into it, so "ScrollRate" becomes
					/// "scroll_rate__2" and back again. Here an unknown name throws
					/// InvalidOperationException, while an unknown key there returns null, so the
					/// two tables must be edited together.
					/// </summary>
					protected override string? PropNameToKey(string propName) {
						return propName switch {
							"ShouldScroll" => "should_scroll__1",
							"ScrollRate" => "scroll_rate__2",
							"ShouldRepeat" => "should_repeat__3",
							"RepeatDistance" => "repeat_distance__4",
							"ScrollingDirection" => "scrolling_direction__5",
							"StartsOffScreen" => "starts_off_screen__6",
							"FadeLeft" => "fade_left__7",
							"FadeRight" => "fade_right__8",
							_ => throw new InvalidOperationException("Unknown property name"),
						};
					}
					/// <summary>
					/// Keys match exactly and case-sensitively. A key with an unknown number or
					/// spelling returns null rather than throwing.
					/// </summary>
					protected override string? KeyToPropName(string key) {
						return key switch {
							"should_scroll__1" => "ShouldScroll",
							"scroll_rate__2" => "ScrollRate",
							"should_repeat__3" => "ShouldRepeat",
							"repeat_distance__4" => "RepeatDistance",
							"scrolling_direction__5" => "ScrollingDirection",
							"starts_off_screen__6" => "StartsOffScreen",
							"fade_left__7" => "FadeLeft",
							"fade_right__8" => "FadeRight",
							_ => null,
						};
					}
					/// <summary>
					/// Converts a stored raw value to the property's type using exact-type checks.
					/// The as bool? and as double? conversions succeed only when the boxed value
					/// already has that type, so a boxed long 1 for ScrollRate yields null rather
					/// than 1.0. Unknown names also yield null.
					/// </summary>
					protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
						// ScrollingDirection is the one case that accepts a long and narrows it.
						// For example, 2L becomes (int)2 and then Direction.Up, while a boxed int
						// fails the long test and gives null.
						return propName switch {
							"ShouldScroll" => value as bool?,
							"ScrollRate" => value as double?,
							"ShouldRepeat" => value as bool?,
							"RepeatDistance" => value as double?,
							"ScrollingDirection" => value is long directionValue ? (ISlide.Types.IElement.Types.ITextScroller.Types.Direction?)(int)directionValue : null,
							"StartsOffScreen" => value as bool?,
							"FadeLeft" => value as double?,
							"FadeRight" => value as double?,
							_ => null,
						};
					}
					/// <summary>
					/// Each property passes its own name as a string to the base accessors. That
					/// string must match the cases in PropNameToKey and UpliftValue exactly,
					/// because PropNameToKey throws on any name it does not list.
					/// </summary>
					public bool ShouldScroll 
					{
						get { return GetBool("ShouldScroll"); }
						set { SetValue("ShouldScroll", value); }
					}
					public double ScrollRate 
					{
						get { return GetDouble("ScrollRate"); }
						set { SetValue("ScrollRate", value); }
					}
					public bool ShouldRepeat 
					{
						get { return GetBool("ShouldRepeat"); }
						set { SetValue("ShouldRepeat", value); }
					}
					public double RepeatDistance 
					{
						get { return GetDouble("RepeatDistance"); }
						set { SetValue("RepeatDistance", value); }
					}
					/// <summary>
					/// Goes through GetEnum and SetEnum rather than the plain accessors.
					/// UpliftValue turns only a long into a Direction, so the explicit values 0 to
					/// 3 in Direction decide which direction each such number maps to.
					/// </summary>
					public ISlide.Types.IElement.Types.ITextScroller.Types.Direction ScrollingDirection 
					{
						get { return GetEnum<ISlide.Types.IElement.Types.ITextScroller.Types.Direction>("ScrollingDirection"); }
						set { SetEnum<ISlide.Types.IElement.Types.ITextScroller.Types.Direction>("ScrollingDirection", value); }
					}
					public bool StartsOffScreen 
					{
						get { return GetBool("StartsOffScreen"); }
						set { SetValue("StartsOffScreen", value); }
					}
					public double FadeLeft 
					{
						get { return GetDouble("FadeLeft"); }
						set { SetValue("FadeLeft", value); }
					}
					public double FadeRight 
					{
						get { return GetDouble("FadeRight"); }
						set { SetValue("FadeRight", value); }
					}
					internal partial interface Types {
						/// <summary>
						/// Values are explicit and run from 0 to 3 without gaps. UpliftValue casts
						/// raw numbers straight to this type, so changing a value here changes
						/// which direction an existing number reads as.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum Direction : int {
							Left = 0,
							Right = 1,
							Up = 2,
							Down = 3,
						}
					}
				}
				/// <summary>
				/// Values are explicit, from 0 to 2. None is 0, so it is also the value that
				/// default(TextRevealType) gives.
				/// </summary>
				[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum TextRevealType : int {
					None = 0,
					Bullet = 1,
					Underline = 2,
				}
			}
		}
	}
}
}
