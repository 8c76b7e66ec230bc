using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Pro.Common;
using Pro.EntityFramework;

#nullable enable
#pragma warning disable CS1591

namespace Pro.EntityModels
{
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public partial interface ISlide : Pro.EntityFramework.IEntityObject<ISlide>, INotifyPropertyChanged
	{
		// MARK: Properties

		public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement> Elements { get; }
		/// <summary>
		/// Builds are kept in order by IUUID, not by element reference, so the order only stays
		/// correct if these ids match the ids the builds refer to.
		/// </summary>
		public Pro.EntityFramework.ICollectionField<IUUID> ElementBuildOrder { get; }
		public Pro.EntityFramework.ICollectionField<IAlignmentGuide> Guidelines { get; }
		public bool DrawsBackgroundColor
		{
			get;
			set;
		}
		public IColor BackgroundColor
		{
			get;
			set;
		}
		public IGraphics.Types.ISize Size
		{
			get;
			set;
		}
		public IUUID Uuid
		{
			get;
			set;
		}

		// MARK: Subtypes contained within ISlide.
		public partial interface Types
		{
			[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public partial interface IElement : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement>, INotifyPropertyChanged
			{
				// MARK: Properties
				/// <summary>
				/// this is the underlying model object for content on the slide
				/// </summary>
				public IGraphics.Types.IElement _Element
				{
					get;
					set;
				}
				/// <summary>
				/// Specifies how this object enters the slide in a presentation
				/// </summary>
				public ISlide.Types.IElement.Types.IBuild BuildIn
				{
					get;
					set;
				}
				/// <summary>
				/// Specifies how this object exits the slide in a presentation
				/// </summary>
				public ISlide.Types.IElement.Types.IBuild BuildOut
				{
					get;
					set;
				}
				/// <summary>
				/// bit options:
				/// 1 << 0: Name Locked
				/// 1 << 1: Position Locked
				/// 1 << 2: Size Locked
				/// 1 << 3: Protected
				/// 1 << 4: Save With Template
				/// </summary>
				public uint Info
				{
					// This is a bit set, so flags are combined with OR. For example, Position
					// Locked plus Size Locked is (1 << 1) | (1 << 2) = 6, and adding Protected
					// gives 6 | 8 = 14. Test a flag with (Info & (1u << n)) != 0. Only bits 0 to 4
					// are described here.
					get;
					set;
				}
				/// <summary>
				/// This enum is declared at the end of IElement.Types. Its cases have no written
				/// numbers, so their order is their value.
				/// </summary>
				public ISlide.Types.IElement.Types.TextRevealType RevealType
				{
					get;
					set;
				}
				public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement.Types.IDataLink> DataLinks { get; }
				public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement.Types.IChildBuild> Childbuilds { get; }
				/// <summary>
				/// This is unsigned, so the lowest possible value is 0.
				/// </summary>
				public uint RevealFromIndex
				{
					get;
					set;
				}
				public ISlide.Types.IElement.Types.ITextScroller TextScroller
				{
					get;
					set;
				}
				// MARK: Subtypes contained within IElement.
				public partial interface Types
				{
					[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public partial interface IBuild : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IBuild>, INotifyPropertyChanged
					{
						// MARK: Properties
						public IUUID Uuid
						{
							get;
							set;
						}
						/// <summary>
						/// This is stored as an IUUID, not as a reference to the element.
						/// </summary>
						public IUUID Elementuuid
						{
							get;
							set;
						}
						public ISlide.Types.IElement.Types.IBuild.Types.Start Start
						{
							get;
							set;
						}
						public double Delaytime
						{
							get;
							set;
						}
						public ITransition Transition
						{
							get;
							set;
						}
						// MARK: Subtypes contained within IBuild.
						public partial interface Types
						{
							/// <summary>
							/// These cases have no written numbers, so each one's value is its
							/// position in the list. Add new cases at the end, because reordering
							/// or inserting changes the value of every case after the change.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Start
							{
								OnClick,
								WithPrevious,
								AfterPrevious,
								/// <summary>
								/// Show Element immediately on slide entry.
								/// </summary>
								WithSlide,
							}	
						}
					}
					[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public partial interface IChildBuild : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IChildBuild>, INotifyPropertyChanged
					{
						// MARK: Properties
						public IUUID Uuid
						{
							get;
							set;
						}
						public ISlide.Types.IElement.Types.IBuild.Types.Start Start
						{
							get;
							set;
						}
						public double Delaytime
						{
							get;
							set;
						}
						/// <summary>
						/// This is an unsigned index, so it can never be negative.
						/// </summary>
						public uint Index
						{
							get;
							set;
						}
					}
					[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public partial interface IDataLink : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink>, INotifyPropertyChanged
					{
						// MARK: Properties
						public ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion PropertyType { get; }
						// MARK: Subtypes contained within IDataLink.
						public partial interface Types
						{
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum GroupSourceType
							{
								CurrentSlide,
								NextSlide,
								NextGroup,
							}	
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IAlternateElementFill : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IUUID OtherElementUuid
								{
									get;
									set;
								}
								public string OtherElementName
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IAlternateElementText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IUUID OtherElementUuid
								{
									get;
									set;
								}
								public string OtherElementName
								{
									get;
									set;
								}
								/// <summary>
								/// This is a uint, stored next to the single TextTransform enum
								/// below. They are two separate fields, and neither one is set from
								/// the other in this file.
								/// </summary>
								public uint TextTransformOptions
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption TextTransform
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IAlternateElementText.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum TextTransformOption
									{
										None,
										RemoveLineReturns,
										OneWordPerLine,
										OneCharacterPerLine,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IAudioCountdown : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ITimer.Types.IFormat TimerFormat
								{
									get;
									set;
								}
								public string TimerFormatString
								{
									get;
									set;
								}
								/// <summary>
								/// Each trigger pairs a Time with a Color. The collection can only
								/// be read, not replaced.
								/// </summary>
								public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
								public bool IgnoreLoopingAudio
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IAutoAdvanceTimeRemaining : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource AutoAdvanceSource
								{
									get;
									set;
								}
								public ITimer.Types.IFormat TimerFormat
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IAutoAdvanceTimeRemaining.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum AutoAdvanceSource
									{
										Presentation,
										Announcement,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ICaptureStatusText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion TextType { get; }
								// MARK: Subtypes contained within ICaptureStatusText.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface IElapsedTime : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>, INotifyPropertyChanged
									{
										// MARK: Properties
										public ITimer.Types.IFormat TimerFormat
										{
											get;
											set;
										}
									}
									[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public interface IStatusText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>
									{
									}
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface ITextTypeUnion : Pro.EntityFramework.IUnionField<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType>, Pro.EntityFramework.IUnionField, INotifyPropertyChanged
									{
										public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText StatusText
										{
											get;
											set;
										}
										public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime ElapsedTime
										{
											get;
											set;
										}
										/// <summary>
										/// Each case except None has a property of the same name in
										/// this union. None = 0 is the default.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
										public enum TextTypeType
										{
											None = 0,
											StatusText = 1,
											ElapsedTime = 2,
										}
									}
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IClockText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IClockText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public string ClockFormatString
								{
									get;
									set;
								}
								public IClock.Types.IFormat Format
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IColorTrigger : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>, INotifyPropertyChanged
							{
								// MARK: Properties
								public double Time
								{
									get;
									set;
								}
								public IColor Color
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IFileFeed : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IURL Url
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IGroupColor : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType Groupsource
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IGroupName : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType Groupsource
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IKeyValueFill : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill>, INotifyPropertyChanged
							{
								// MARK: Properties
								public string Key
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IKeyValueText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public string Key
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IOutputScreen : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IUUID ScreenId
								{
									get;
									set;
								}
								public string ScreenName
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IPCOLive : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.Theme Theme
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.CountdownType CountdownType
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IPCOLive.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum CountdownType
									{
										FullItemLength,
										EndItemOnTime,
										EndServiceOnTime,
									}	
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum Theme
									{
										PcoliveThemeLight,
										PcoliveThemeDark,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IPlaybackMarkerIdentifier : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination Destination
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type Type
								{
									get;
									set;
								}
								public string Name
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IPlaybackMarkerIdentifier.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum Destination
									{
										PlaybackMarkerDestinationPresentation,
										PlaybackMarkerDestinationAnnouncement,
										PlaybackMarkerDestinationAudio,
									}	
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum Type
									{
										PlaybackMarkerIdentifierFirst,
										PlaybackMarkerIdentifierPrevious,
										PlaybackMarkerIdentifierNext,
										PlaybackMarkerIdentifierLast,
										PlaybackMarkerIdentifierName,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IPlaybackMarkerText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier Identifier
								{
									get;
									set;
								}
								public bool ShouldUseMarkerColor
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion TextType { get; }
								// MARK: Subtypes contained within IPlaybackMarkerText.
								public partial interface Types
								{
									[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public interface IName : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>
									{
									}
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface ITextTypeUnion : Pro.EntityFramework.IUnionField<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType>, Pro.EntityFramework.IUnionField, INotifyPropertyChanged
									{
										public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName Name
										{
											get;
											set;
										}
										public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime Time
										{
											get;
											set;
										}
										/// <summary>
										/// The values skip 1, so Name is 2 and Time is 3. They are
										/// written out explicitly, so keep them as they are when
										/// adding a case.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
										public enum TextTypeType
										{
											None = 0,
											Name = 2,
											Time = 3,
										}
									}
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface ITime : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>, INotifyPropertyChanged
									{
										// MARK: Properties
										public ITimer.Types.IFormat Format
										{
											get;
											set;
										}
									}
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IPlaylistItem : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType Playlistitemsource
								{
									get;
									set;
								}
								public bool Showarrangement
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IPlaylistItem.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum PlaylistItemSourceType
									{
										Current,
										Next,
										CurrentHeader,
										NextHeader,
										ParentPlaylist,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IPresentation : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource PresentationSource
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IPresentation.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum PresentationSource
									{
										Presentation,
										Announcement,
									}	
								}
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface ITimecodeStatus : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>
							{
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface ITimecodeText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>
							{
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IChordProChart : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>
							{
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface ICaptureStatusColor : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>
							{
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IPresentationNotes : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>
							{
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface ICCLIText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText>
							{
							}
							[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface IChordChart : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>
							{
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IPropertyTypeUnion : Pro.EntityFramework.IUnionField<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType>, Pro.EntityFramework.IUnionField, INotifyPropertyChanged
							{
								public ISlide.Types.IElement.Types.IDataLink.Types.ITicker Ticker
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText AlternateText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ITimerText TimerText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IClockText ClockText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IChordChart ChordChart
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen OutputScreen
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive PcoLive
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill AlternateFill
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink VisibilityLink
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideText SlideText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage StageMessage
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown VideoCountdown
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage SlideImage
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText RalvaviaText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IGroupName GroupName
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor GroupColor
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes PresentationNotes
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem PlaylistItem
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining AutoAdvanceTimeRemaining
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText CaptureStatusText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor CaptureStatusColor
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount SlideCount
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown AudioCountdown
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPresentation Presentation
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText SlideLabelText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor SlideLabelColor
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed RssFeed
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed FileFeed
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart ChordProChart
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText PlaybackMarkerText
								{
									get;
									set;
								}
								/// <summary>
								/// This case has the same type as IPlaybackMarkerText.Identifier,
								/// IPlaybackMarkerIdentifier, not a type of its own like the other
								/// cases. Its data is only the marker to follow.
								/// </summary>
								public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier PlaybackMarkerColor
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText TimecodeText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus TimecodeStatus
								{
									get;
									set;
								}
								public IMessage MessageText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText KeyValueText
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill KeyValueFill
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IZone Zone
								{
									get;
									set;
								}
								/// <summary>
								/// Each case except None has a property of the same name above, and
								/// that property holds the data for that case. None = 0 is the
								/// enum's default, so a union whose kind has never been set reads
								/// as None.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
								public enum PropertyTypeType
								{
									None = 0,
									Ticker = 1,
									AlternateText = 2,
									TimerText = 3,
									ClockText = 4,
									ChordChart = 5,
									OutputScreen = 6,
									PcoLive = 7,
									AlternateFill = 8,
									VisibilityLink = 9,
									SlideText = 10,
									StageMessage = 11,
									VideoCountdown = 12,
									SlideImage = 13,
									RalvaviaText = 14,
									GroupName = 15,
									GroupColor = 16,
									PresentationNotes = 17,
									PlaylistItem = 18,
									AutoAdvanceTimeRemaining = 19,
									CaptureStatusText = 20,
									CaptureStatusColor = 21,
									SlideCount = 22,
									AudioCountdown = 23,
									Presentation = 24,
									SlideLabelText = 25,
									SlideLabelColor = 26,
									RssFeed = 27,
									FileFeed = 28,
									ChordProChart = 29,
									PlaybackMarkerText = 30,
									/// <summary>
									/// The numbers in this enum are written out, so other code and
									/// stored data may rely on them. 31 is not used anywhere in the
									/// list, and PlaybackMarkerText = 30 is followed by
									/// PlaybackMarkerColor = 32. Keep every existing value as it is
									/// and give any new case a number that no case uses yet.
									/// </summary>
									PlaybackMarkerColor = 32,
									TimecodeText = 33,
									TimecodeStatus = 34,
									MessageText = 35,
									KeyValueText = 36,
									KeyValueFill = 37,
									Zone = 38,
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IRSSFeed : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IURL Url
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed.Types.ContentType Content
								{
									get;
									set;
								}
								public string TextDelimiter
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IRSSFeed.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum ContentType
									{
										TitleOnly,
										TitleAndDescription,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ISlideCount : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount.Types.SlideCountSourceType Slidecountsourcetype
								{
									get;
									set;
								}
								// MARK: Subtypes contained within ISlideCount.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum SlideCountSourceType
									{
										Current,
										Remaining,
										Total,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ISlideImage : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType SourceSlide
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ISlideLabelColor : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource SlideLabelSource
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ISlideLabelText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource SlideLabelSource
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ISlideText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType SourceSlide
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption SourceOption
								{
									get;
									set;
								}
								public bool PreserveNotesFormat
								{
									get;
									set;
								}
								/// <summary>
								/// This sits next to SourceOption, whose cases include
								/// ElementMatchingName.
								/// </summary>
								public string NameToMatch
								{
									get;
									set;
								}
								/// <summary>
								/// This reuses IAlternateElementText.Types.TextTransformOption, so
								/// a change to that enum affects both types.
								/// </summary>
								public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption ElementTextTransform
								{
									get;
									set;
								}
								// MARK: Subtypes contained within ISlideText.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum TextSourceOption
									{
										Text,
										Notes,
										ElementMatchingName,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IStageMessage : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>, INotifyPropertyChanged
							{
								// MARK: Properties
								public bool ShouldFlash
								{
									get;
									set;
								}
								public IColor FlashColor
								{
									get;
									set;
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ITicker : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITicker>, INotifyPropertyChanged
							{
								// MARK: Properties
								public double PlayRate
								{
									get;
									set;
								}
								public bool ShouldLoop
								{
									get;
									set;
								}
								public double LoopDelay
								{
									get;
									set;
								}
								public string TextDelimiter
								{
									get;
									set;
								}
								/// <summary>
								/// The union returned here can only be read; pick the source by
								/// setting one of its properties.
								/// </summary>
								public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion SourceType { get; }
								// MARK: Subtypes contained within ITicker.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface IFileType : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>, INotifyPropertyChanged
									{
										// MARK: Properties
										public IURL Url
										{
											get;
											set;
										}
									}
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface IRSSType : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType>, INotifyPropertyChanged
									{
										// MARK: Properties
										public IURL Url
										{
											get;
											set;
										}
										/// <summary>
										/// This ContentType is a separate type from
										/// IRSSFeed.Types.ContentType, although both have the same
										/// cases. A value of one cannot be assigned to the other
										/// without a cast.
										/// </summary>
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType.Types.ContentType Content
										{
											get;
											set;
										}
										// MARK: Subtypes contained within IRSSType.
										public partial interface Types
										{
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public enum ContentType
											{
												TitleOnly,
												TitleAndDescription,
											}	
										}
									}
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface ISourceTypeUnion : Pro.EntityFramework.IUnionField<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType>, Pro.EntityFramework.IUnionField, INotifyPropertyChanged
									{
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType TextType
										{
											get;
											set;
										}
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType RssType
										{
											get;
											set;
										}
										public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType FileType
										{
											get;
											set;
										}
										/// <summary>
										/// Each case except None has a property of the same name in
										/// this union. None = 0 is the default.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
										public enum SourceTypeType
										{
											None = 0,
											TextType = 1,
											RssType = 2,
											FileType = 3,
										}
									}
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface ITextType : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>, INotifyPropertyChanged
									{
										// MARK: Properties
										public string Text
										{
											get;
											set;
										}
									}
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface ITimerText : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IUUID TimerUuid
								{
									// The timer is stored both as an id and as a name, and this
									// interface does not keep the two in step.
									get;
									set;
								}
								public string TimerName
								{
									get;
									set;
								}
								public ITimer.Types.IFormat TimerFormat
								{
									get;
									set;
								}
								public string TimerFormatString
								{
									get;
									set;
								}
								/// <summary>
								/// ColorTriggers only has a getter, so triggers are added to or
								/// removed from this collection rather than the collection being
								/// replaced. Each trigger pairs a Time with a Color.
								/// </summary>
								public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IVideoCountdown : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ITimer.Types.IFormat TimerFormat
								{
									get;
									set;
								}
								public string TimerFormatString
								{
									get;
									set;
								}
								/// <summary>
								/// Each trigger pairs a Time with a Color. The collection can only
								/// be read, not replaced.
								/// </summary>
								public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
								public bool IgnoreLoopingVideos
								{
									get;
									set;
								}
								public ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource VideoCountdownSource
								{
									get;
									set;
								}
								// MARK: Subtypes contained within IVideoCountdown.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum VideoCountdownSource
									{
										Presentation,
										Announcement,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IVisibilityLink : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>, INotifyPropertyChanged
							{
								// MARK: Properties
								public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion VisibilityCriterion
								{
									get;
									set;
								}
								/// <summary>
								/// The VisibilityCriterion property above is set separately from
								/// this list of conditions.
								/// </summary>
								public Pro.EntityFramework.ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition> Conditions { get; }
								// MARK: Subtypes contained within IVisibilityLink.
								public partial interface Types
								{
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public partial interface ICondition : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>, INotifyPropertyChanged
									{
										// MARK: Properties
										public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion ConditionType { get; }
										// MARK: Subtypes contained within ICondition.
										public partial interface Types
										{
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface IAudioCountdownVisibility : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>, INotifyPropertyChanged
											{
												// MARK: Properties
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion VisibilityCriterion
												{
													get;
													set;
												}
												// MARK: Subtypes contained within IAudioCountdownVisibility.
												public partial interface Types
												{
													[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
													public enum AudioCountdownVisibilityCriterion
													{
														HasTimeRemaining,
														HasExpired,
														IsRunning,
														NotRunning,
														Looping,
														NotLooping,
													}	
												}
											}
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface ICaptureSessionVisibility : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>, INotifyPropertyChanged
											{
												// MARK: Properties
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion VisibilityCriterion
												{
													get;
													set;
												}
												// MARK: Subtypes contained within ICaptureSessionVisibility.
												public partial interface Types
												{
													[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
													public enum CaptureSessionVisibilityCriterion
													{
														Active,
														Inactive,
													}	
												}
											}
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface IConditionTypeUnion : Pro.EntityFramework.IUnionField<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType>, Pro.EntityFramework.IUnionField, INotifyPropertyChanged
											{
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility ElementVisibility
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility TimerVisibility
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility VideoCountdownVisibility
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility CaptureSessionVisibility
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility VideoInputVisibility
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility AudioCountdownVisibility
												{
													get;
													set;
												}
												/// <summary>
												/// Each case except None has a property of the same
												/// name in this union. None = 0 is the default.
												/// </summary>
												[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
												public enum ConditionTypeType
												{
													None = 0,
													ElementVisibility = 1,
													TimerVisibility = 2,
													VideoCountdownVisibility = 3,
													CaptureSessionVisibility = 4,
													VideoInputVisibility = 5,
													AudioCountdownVisibility = 6,
												}
											}
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface IElementVisibility : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>, INotifyPropertyChanged
											{
												// MARK: Properties
												public IUUID OtherElementUuid
												{
													// The other element is stored both as an id and as a
													// name, and the two are separate fields.
													get;
													set;
												}
												public string OtherElementName
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion VisibilityCriterion
												{
													get;
													set;
												}
												// MARK: Subtypes contained within IElementVisibility.
												public partial interface Types
												{
													[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
													public enum ElementVisibilityCriterion
													{
														HasText,
														HasNoText,
													}	
												}
											}
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface ITimerVisibility : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>, INotifyPropertyChanged
											{
												// MARK: Properties
												public IUUID TimerUuid
												{
													// This stores both the id and the name, the same as
													// ITimerText does.
													get;
													set;
												}
												public string TimerName
												{
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion VisibilityCriterion
												{
													get;
													set;
												}
												// MARK: Subtypes contained within ITimerVisibility.
												public partial interface Types
												{
													[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
													public enum TimerVisibilityCriterion
													{
														HasTimeRemaining,
														HasExpired,
														IsRunning,
														NotRunning,
													}	
												}
											}
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface IVideoCountdownVisibility : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>, INotifyPropertyChanged
											{
												// MARK: Properties
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion VisibilityCriterion
												{
													get;
													set;
												}
												// MARK: Subtypes contained within IVideoCountdownVisibility.
												public partial interface Types
												{
													[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
													public enum VideoCountdownVisibilityCriterion
													{
														HasTimeRemaining,
														HasExpired,
														IsRunning,
														NotRunning,
														Looping,
														NotLooping,
													}	
												}
											}
											[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
											public partial interface IVideoInputVisibility : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>, INotifyPropertyChanged
											{
												// MARK: Properties
												public int VideoInputIndex
												{
													// This is a signed int, unlike the uint indexes used
													// elsewhere in this file, so a negative value can be
													// stored here.
													get;
													set;
												}
												public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion VisibilityCriterion
												{
													get;
													set;
												}
												// MARK: Subtypes contained within IVideoInputVisibility.
												public partial interface Types
												{
													[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
													public enum VideoInputVisibilityCriterion
													{
														Active,
														Inactive,
													}	
												}
											}
										}
									}
									/// <summary>
									/// This enum is the VisibilityCriterion property on
									/// IVisibilityLink, and it sits next to the Conditions
									/// collection. Its cases have no written numbers, so they keep
									/// their positions.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
									public enum VisibilityCriterion
									{
										All,
										Any,
										None,
									}	
								}
							}
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public partial interface IZone : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.IDataLink.Types.IZone>, INotifyPropertyChanged
							{
								// MARK: Properties
								public IUUID Uuid
								{
									get;
									set;
								}
								public string Name
								{
									get;
									set;
								}
							}
							/// <summary>
							/// This enum has the same cases as SlideSourceType below, but the two
							/// are different types and cannot be assigned to each other directly.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum SlideLabelSource
							{
								CurrentSlide,
								NextSlide,
							}	
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum SlideSourceType
							{
								CurrentSlide,
								NextSlide,
							}	
						}
					}
					[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public partial interface ITextScroller : Pro.EntityFramework.IEntityObject<ISlide.Types.IElement.Types.ITextScroller>, INotifyPropertyChanged
					{
						// MARK: Properties
						public bool ShouldScroll
						{
							get;
							set;
						}
						public double ScrollRate
						{
							get;
							set;
						}
						public bool ShouldRepeat
						{
							get;
							set;
						}
						public double RepeatDistance
						{
							get;
							set;
						}
						public ISlide.Types.IElement.Types.ITextScroller.Types.Direction ScrollingDirection
						{
							get;
							set;
						}
						public bool StartsOffScreen
						{
							get;
							set;
						}
						/// <summary>
						/// FadeLeft and FadeRight are stored separately as doubles, so each side
						/// has its own value.
						/// </summary>
						public double FadeLeft
						{
							get;
							set;
						}
						public double FadeRight
						{
							get;
							set;
						}
						// MARK: Subtypes contained within ITextScroller.
						public partial interface Types
						{
							[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum Direction
							{
								/// <summary>
								/// These cases have no written numbers, so their order is their
								/// stored value. Add new directions at the end.
								/// </summary>
								Left,
								Right,
								Up,
								Down,
							}	
						}
					}
					[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum TextRevealType
					{
						None,
						Bullet,
						Underline,
					}	
				}
			}
		}
	}
}
