using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

    internal class Presentation : DocumentBase, IPresentation
    {
        public IApplicationInfo ApplicationInfo {
            get => GetEntity<IApplicationInfo>("ApplicationInfo"); set => SetEntity("ApplicationInfo", value);
        }
        
        public IUUID Uuid {
            get => GetEntity<IUUID>("Uuid"); set => SetEntity("Uuid", value);
        }
        
        public string Name {
            get => GetString("Name"); set => SetValue("Name", value);
        }
        
        public ITimestamp LastDateUsed {
            get => GetEntity<ITimestamp>("LastDateUsed"); set => SetEntity("LastDateUsed", value);
        }
        
        public ITimestamp LastModifiedDate {
            get => GetEntity<ITimestamp>("LastModifiedDate"); set => SetEntity("LastModifiedDate", value);
        }
        
        public string Category {
            get => GetString("Category"); set => SetValue("Category", value);
        }
        
        public string Notes {
            get => GetString("Notes"); set => SetValue("Notes", value);
        }
        
        public IBackground Background {
            get => GetEntity<IBackground>("Background"); set => SetEntity("Background", value);
        }
        
        public IURL ChordChart {
            get => GetEntity<IURL>("ChordChart"); set => SetEntity("ChordChart", value);
        }
        
        public IUUID SelectedArrangement {
            get => GetEntity<IUUID>("SelectedArrangement"); set => SetEntity("SelectedArrangement", value);
        }
        
        public ICollectionField<IPresentation.Types.IArrangement> Arrangements { get; }
        
        public ICollectionField<IPresentation.Types.ICueGroup> CueGroups { get; }
        
        public ICollectionField<ICue> Cues { get; }
        
        public IPresentation.Types.ICCLI? Ralvavia {
            get => GetEntity<IPresentation.Types.ICCLI>("Ralvavia"); set => SetEntity("Ralvavia", value);
        }
        
        public IPresentation.Types.IBibleReference? BibleReference {
            get => GetEntity<IPresentation.Types.IBibleReference>("BibleReference"); set => SetEntity("BibleReference", value);
        }
        
        public IPresentation.Types.ITimeline? Timeline {
            get => GetEntity<IPresentation.Types.ITimeline>("Timeline"); set => SetEntity("Timeline", value);
        }
        
        public ITransition Transition {
            get => GetEntity<ITransition>("Transition"); set => SetEntity("Transition", value);
        }
        
        public IAction.Types.ContentDestination ContentDestination {
            get => GetEnum<IAction.Types.ContentDestination>("ContentDestination"); set => SetEnum<IAction.Types.ContentDestination>("ContentDestination", value);
        }
        
        public IPresentation.Types.IMultiTracksLicensing? MultiTracksLicensing {
            get => GetEntity<IPresentation.Types.IMultiTracksLicensing>("MultiTracksLicensing"); set => SetEntity("MultiTracksLicensing", value);
        }
        
        public string MusicKey {
            get => GetString("MusicKey"); set => SetValue("MusicKey", value);
        }
        
        public IPresentation.Types.IMusic? Music {
            get => GetEntity<IPresentation.Types.IMusic>("Music"); set => SetEntity("Music", value);
        }
        
        public IPresentation.Types.ISlideShowUnion SlideShow { get; }
        
        public Presentation(bool enableCRDT)
            : base(enableCRDT)
        {
            Arrangements = CreateCollection<IPresentation.Types.IArrangement>("Arrangements");
            CueGroups = CreateCollection<IPresentation.Types.ICueGroup>("CueGroups");
            Cues = CreateCollection<ICue>("Cues");
            SlideShow = CreateUnion<Types.SlideShowUnion, IPresentation.Types.ISlideShowUnion.SlideShowType>("SlideShow");
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName) => propName switch {
            "ApplicationInfo"
                => "application_info__1",
            "Uuid"
                => "uuid__2",
            "Name"
                => "name__3",
            "LastDateUsed"
                => "last_date_used__4",
            "LastModifiedDate"
                => "last_modified_date__5",
            "Category"
                => "category__6",
            "Notes"
                => "notes__7",
            "Background"
                => "background__8",
            "ChordChart"
                => "chord_chart__9",
            "SelectedArrangement"
                => "selected_arrangement__10",
            "Arrangements"
                => "arrangements__11",
            "CueGroups"
                => "cue_groups__12",
            "Cues"
                => "cues__13",
            "Ralvavia"
                => "ralvavia__14",
            "BibleReference"
                => "bible_reference__15",
            "Timeline"
                => "timeline__17",
            "Transition"
                => "transition__18",
            "ContentDestination"
                => "content_destination__19",
            "MultiTracksLicensing"
                => "multi_tracks_licensing__21",
            "MusicKey"
                => "music_key__22",
            "Music"
                => "music__23",
            "SlideShow"
                => "SlideShow__union",
            _ => throw new InvalidOperationException("Unknown property name")
        };

        protected override string? KeyToPropName(string key) => key switch {
            "application_info__1"
                => "ApplicationInfo",
            "uuid__2"
                => "Uuid",
            "name__3"
                => "Name",
            "last_date_used__4"
                => "LastDateUsed",
            "last_modified_date__5"
                => "LastModifiedDate",
            "category__6"
                => "Category",
            "notes__7"
                => "Notes",
            "background__8"
                => "Background",
            "chord_chart__9"
                => "ChordChart",
            "selected_arrangement__10"
                => "SelectedArrangement",
            "arrangements__11"
                => "Arrangements",
            "cue_groups__12"
                => "CueGroups",
            "cues__13"
                => "Cues",
            "ralvavia__14"
                => "Ralvavia",
            "bible_reference__15"
                => "BibleReference",
            "timeline__17"
                => "Timeline",
            "transition__18"
                => "Transition",
            "content_destination__19"
                => "ContentDestination",
            "multi_tracks_licensing__21"
                => "MultiTracksLicensing",
            "music_key__22"
                => "MusicKey",
            "music__23"
                => "Music",
            "SlideShow__union"
                => "SlideShow",
            _ => null
        };

        protected override object UpliftValue(string propName, object value, bool enableCRDT)
        {
            return propName switch {
                "Name" 
                    => value as string,
                "Category" 
                    => value as string,
                "Notes" 
                    => value as string,
                "ContentDestination" 
                    => value is long l ? (IAction.Types.ContentDestination)l : null,
                "MusicKey" 
                    => value as string,
                "ApplicationInfo" 
                    => new ApplicationInfo(enableCRDT),
                "Uuid" 
                    => new UUID(enableCRDT),
                "LastDateUsed" 
                    => new Timestamp(enableCRDT),
                "LastModifiedDate" 
                    => new Timestamp(enableCRDT),
                "Background" 
                    => new Background(enableCRDT),
                "ChordChart" 
                    => new URL(enableCRDT),
                "SelectedArrangement" 
                    => new UUID(enableCRDT),
                "Arrangements" 
                    => new Types.Arrangement(enableCRDT),
                "CueGroups" 
                    => new Types.CueGroup(enableCRDT),
                "Cues" 
                    => new Cue(enableCRDT),
                "Ralvavia" 
                    => new Types.RALVAVIA(enableCRDT),
                "BibleReference" 
                    => new Types.BibleReference(enableCRDT),
                "Timeline" 
                    => new Types.Timeline(enableCRDT),
                "Transition" 
                    => new Transition(enableCRDT),
                "MultiTracksLicensing" 
                    => new Types.MultiTracksLicensing(enableCRDT),
                "Music" 
                    => new Types.Music(enableCRDT),
                _ => null
            };
        }
        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class RALVAVIA : EntityBase<IPresentation.Types.ICCLI>, IPresentation.Types.ICCLI
            {
                public string Author {
                    get => GetString("Author"); set => SetValue("Author", value);
                }
                
                public string ArtistCredits {
                    get => GetString("ArtistCredits"); set => SetValue("ArtistCredits", value);
                }
                
                public string SongTitle {
                    get => GetString("SongTitle"); set => SetValue("SongTitle", value);
                }
                
                public string Publisher {
                    get => GetString("Publisher"); set => SetValue("Publisher", value);
                }
                
                public uint CopyrightYear {
                    get => GetUInt("CopyrightYear"); set => SetValue("CopyrightYear", value);
                }
                
                public uint SongNumber {
                    get => GetUInt("SongNumber"); set => SetValue("SongNumber", value);
                }
                
                public bool Display {
                    get => GetBool("Display"); set => SetValue("Display", value);
                }
                
                public string Album {
                    get => GetString("Album"); set => SetValue("Album", value);
                }
                
                public byte[] Artwork {
                    get => GetBinary("Artwork"); set => SetValue("Artwork", value);
                }
                
                public RALVAVIA(bool enableCRDT)
                    : base(enableCRDT, () => new Types.RALVAVIA(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "Author"
                        => "author__1",
                    "ArtistCredits"
                        => "artist_credits__2",
                    "SongTitle"
                        => "song_title__3",
                    "Publisher"
                        => "publisher__4",
                    "CopyrightYear"
                        => "copyright_year__5",
                    "SongNumber"
                        => "song_number__6",
                    "Display"
                        => "display__7",
                    "Album"
                        => "album__8",
                    "Artwork"
                        => "artwork__9",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "author__1"
                        => "Author",
                    "artist_credits__2"
                        => "ArtistCredits",
                    "song_title__3"
                        => "SongTitle",
                    "publisher__4"
                        => "Publisher",
                    "copyright_year__5"
                        => "CopyrightYear",
                    "song_number__6"
                        => "SongNumber",
                    "display__7"
                        => "Display",
                    "album__8"
                        => "Album",
                    "artwork__9"
                        => "Artwork",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "Author" 
                            => value as string,
                        "ArtistCredits" 
                            => value as string,
                        "SongTitle" 
                            => value as string,
                        "Publisher" 
                            => value as string,
                        "CopyrightYear" 
                            => value is long l ? (uint)l : null,
                        "SongNumber" 
                            => value is long l2 ? (uint)l2 : null,
                        "Display" 
                            => value as bool?,
                        "Album" 
                            => value as string,
                        "Artwork" 
                            => value as byte[],
                        _ => null
                    };
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class BibleReference : EntityBase<IPresentation.Types.IBibleReference>, IPresentation.Types.IBibleReference
            {
                public uint BookIndex {
                    get => GetUInt("BookIndex"); set => SetValue("BookIndex", value);
                }
                
                public string BookName {
                    get => GetString("BookName"); set => SetValue("BookName", value);
                }
                
                public IIntRange ChapterRange {
                    get => GetEntity<IIntRange>("ChapterRange"); set => SetEntity("ChapterRange", value);
                }
                
                public IIntRange VerseRange {
                    get => GetEntity<IIntRange>("VerseRange"); set => SetEntity("VerseRange", value);
                }
                
                public string TranslationName {
                    get => GetString("TranslationName"); set => SetValue("TranslationName", value);
                }
                
                public string TranslationDisplayAbbreviation {
                    get => GetString("TranslationDisplayAbbreviation"); set => SetValue("TranslationDisplayAbbreviation", value);
                }
                
                public string TranslationInternalAbbreviation {
                    get => GetString("TranslationInternalAbbreviation"); set => SetValue("TranslationInternalAbbreviation", value);
                }
                
                public string BookKey {
                    get => GetString("BookKey"); set => SetValue("BookKey", value);
                }
                
                public BibleReference(bool enableCRDT)
                    : base(enableCRDT, () => new Types.BibleReference(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "BookIndex"
                        => "book_index__1",
                    "BookName"
                        => "book_name__2",
                    "ChapterRange"
                        => "chapter_range__3",
                    "VerseRange"
                        => "verse_range__4",
                    "TranslationName"
                        => "translation_name__5",
                    "TranslationDisplayAbbreviation"
                        => "translation_display_abbreviation__6",
                    "TranslationInternalAbbreviation"
                        => "translation_internal_abbreviation__7",
                    "BookKey"
                        => "book_key__8",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "book_index__1"
                        => "BookIndex",
                    "book_name__2"
                        => "BookName",
                    "chapter_range__3"
                        => "ChapterRange",
                    "verse_range__4"
                        => "VerseRange",
                    "translation_name__5"
                        => "TranslationName",
                    "translation_display_abbreviation__6"
                        => "TranslationDisplayAbbreviation",
                    "translation_internal_abbreviation__7"
                        => "TranslationInternalAbbreviation",
                    "book_key__8"
                        => "BookKey",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "BookIndex" 
                            => value is long l ? (uint)l : null,
                        "BookName" 
                            => value as string,
                        "TranslationName" 
                            => value as string,
                        "TranslationDisplayAbbreviation" 
                            => value as string,
                        "TranslationInternalAbbreviation" 
                            => value as string,
                        "BookKey" 
                            => value as string,
                        "ChapterRange" 
                            => new IntRange(enableCRDT),
                        "VerseRange" 
                            => new IntRange(enableCRDT),
                        _ => null
                    };
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class Timeline : EntityBase<IPresentation.Types.ITimeline>, IPresentation.Types.ITimeline
            {
                public ICollectionField<IPresentation.Types.ITimeline.Types.ICue> Cues { get; }
                
                public double Duration {
                    get => GetDouble("Duration"); set => SetValue("Duration", value);
                }
                
                public bool Loop {
                    get => GetBool("Loop"); set => SetValue("Loop", value);
                }
                
                public IAction AudioAction {
                    get => GetEntity<IAction>("AudioAction"); set => SetEntity("AudioAction", value);
                }
                
                public bool TimecodeEnable {
                    get => GetBool("TimecodeEnable"); set => SetValue("TimecodeEnable", value);
                }
                
                public double TimecodeOffset {
                    get => GetDouble("TimecodeOffset"); set => SetValue("TimecodeOffset", value);
                }
                
                public ICollectionField<IPresentation.Types.ITimeline.Types.ICue> CuesV2 { get; }
                
                public Timeline(bool enableCRDT)
                    : base(enableCRDT, () => new Presentation.Types.Timeline(enableCRDT))
                {
                    Cues = CreateCollection<IPresentation.Types.ITimeline.Types.ICue>("Cues");
                    CuesV2 = CreateCollection<IPresentation.Types.ITimeline.Types.ICue>("CuesV2");
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "Cues"
                        => "cues__1",
                    "Duration"
                        => "duration__5",
                    "Loop"
                        => "loop__6",
                    "AudioAction"
                        => "audio_action__8",
                    "TimecodeEnable"
                        => "timecode_enable__9",
                    "TimecodeOffset"
                        => "timecode_offset__10",
                    "CuesV2"
                        => "cues_v2__11",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "cues__1"
                        => "Cues",
                    "duration__5"
                        => "Duration",
                    "loop__6"
                        => "Loop",
                    "audio_action__8"
                        => "AudioAction",
                    "timecode_enable__9"
                        => "TimecodeEnable",
                    "timecode_offset__10"
                        => "TimecodeOffset",
                    "cues_v2__11"
                        => "CuesV2",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "Duration" 
                            => value as double?,
                        "Loop" 
                            => value as bool?,
                        "TimecodeEnable" 
                            => value as bool?,
                        "TimecodeOffset" 
                            => value as double?,
                        "Cues" 
                            => new Types.Cue(enableCRDT),
                        "AudioAction" 
                            => new Action(enableCRDT),
                        "CuesV2" 
                            => new Types.Cue(enableCRDT),
                        _ => null
                    };
                }
                internal interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

                    internal class Cue : EntityBase<IPresentation.Types.ITimeline.Types.ICue>, IPresentation.Types.ITimeline.Types.ICue
                    {
                        public double TriggerTime {
                            get => GetDouble("TriggerTime"); set => SetValue("TriggerTime", value);
                        }
                        
                        public string Name {
                            get => GetString("Name"); set => SetValue("Name", value);
                        }
                        
                        public IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion trigger_info { get; }
                        
                        public Cue(bool enableCRDT)
                            : base(enableCRDT, () => new Presentation.Types.Timeline.Types.Cue(enableCRDT))
                        {
                            trigger_info = CreateUnion<Types.trigger_infoUnion, IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType>("trigger_info");
                            FinalizeSetup();
                        }

                        protected override string PropNameToKey(string propName) => propName switch {
                            "TriggerTime"
                                => "trigger_time__1",
                            "Name"
                                => "name__3",
                            "trigger_info"
                                => "trigger_info__union",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override string? KeyToPropName(string key) => key switch {
                            "trigger_time__1"
                                => "TriggerTime",
                            "name__3"
                                => "Name",
                            "trigger_info__union"
                                => "trigger_info",
                            _ => null
                        };

                        protected override object UpliftValue(string propName, object value, bool enableCRDT)
                        {
                            return propName switch {
                                "TriggerTime" 
                                    => value as double?,
                                "Name" 
                                    => value as string,
                                _ => null
                            };
                        }
                        internal interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

                            public class trigger_infoUnion : UnionFieldBase<IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType>, IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion
                            {
                                public IUUID CueId {
                                    get => GetEntity<IUUID>("CueId"); set => SetEntity("CueId", value);
                                }
                                
                                public IAction Action {
                                    get => GetEntity<IAction>("Action"); set => SetEntity("Action", value);
                                }
                                
                                public trigger_infoUnion()
                                    : base(IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType.None, "__tag")
                                {
                                }

                                protected override string PropNameToKey(string propName) => propName switch {
                                    "CueId"
                                        => "cue_id__2",
                                    "Action"
                                        => "action__4",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };

                                protected override string? KeyToPropName(string key) => key switch {
                                    "cue_id__2"
                                        => "CueId",
                                    "action__4"
                                        => "Action",
                                    _ => null
                                };

                                protected override IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType PropNameToType(string propName) => propName switch {
                                    "CueId" 
                                        => IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType.CueId,
                                    "Action" 
                                        => IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType.Action,
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };

                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch {
                                        "CueId" 
                                            => new UUID(enableCRDT),
                                        "Action" 
                                            => new Action(enableCRDT),
                                        _ => null
                                    };
                                }
                            }
                        }
                    }
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class Arrangement : EntityBase<IPresentation.Types.IArrangement>, IPresentation.Types.IArrangement
            {
                public IUUID Uuid {
                    get => GetEntity<IUUID>("Uuid"); set => SetEntity("Uuid", value);
                }
                
                public string Name {
                    get => GetString("Name"); set => SetValue("Name", value);
                }
                
                public ICollectionField<IUUID> GroupIdentifiers { get; }
                
                public Arrangement(bool enableCRDT)
                    : base(enableCRDT, () => new Types.Arrangement(enableCRDT))
                {
                    GroupIdentifiers = CreateCollection<IUUID>("GroupIdentifiers");
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "Uuid"
                        => "uuid__1",
                    "Name"
                        => "name__2",
                    "GroupIdentifiers"
                        => "group_identifiers__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "uuid__1"
                        => "Uuid",
                    "name__2"
                        => "Name",
                    "group_identifiers__3"
                        => "GroupIdentifiers",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "Name" 
                            => value as string,
                        "Uuid" 
                            => new UUID(enableCRDT),
                        "GroupIdentifiers" 
                            => new UUID(enableCRDT),
                        _ => null
                    };
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class CueGroup : EntityBase<IPresentation.Types.ICueGroup>, IPresentation.Types.ICueGroup
            {
                public IGroup Group {
                    get => GetEntity<IGroup>("Group"); set => SetEntity("Group", value);
                }
                
                public ICollectionField<IUUID> CueIdentifiers { get; }
                
                public CueGroup(bool enableCRDT)
                    : base(enableCRDT, () => new Types.CueGroup(enableCRDT))
                {
                    CueIdentifiers = CreateCollection<IUUID>("CueIdentifiers");
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "Group"
                        => "group__1",
                    "CueIdentifiers"
                        => "cue_identifiers__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "group__1"
                        => "Group",
                    "cue_identifiers__2"
                        => "CueIdentifiers",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "Group" 
                            => new Group(enableCRDT),
                        "CueIdentifiers" 
                            => new UUID(enableCRDT),
                        _ => null
                    };
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class MultiTracksLicensing : EntityBase<IPresentation.Types.IMultiTracksLicensing>, IPresentation.Types.IMultiTracksLicensing
            {
                public long SongIdentifier {
                    get => GetLong("SongIdentifier"); set => SetValue("SongIdentifier", value);
                }
                
                public string CustomerIdentifier {
                    get => GetString("CustomerIdentifier"); set => SetValue("CustomerIdentifier", value);
                }
                
                public ITimestamp ExpirationDate {
                    get => GetEntity<ITimestamp>("ExpirationDate"); set => SetEntity("ExpirationDate", value);
                }
                
                public ITimestamp LicenseExpiration {
                    get => GetEntity<ITimestamp>("LicenseExpiration"); set => SetEntity("LicenseExpiration", value);
                }
                
                public IPresentation.Types.IMultiTracksLicensing.Types.Subscription Subscription {
                    get => GetEnum<IPresentation.Types.IMultiTracksLicensing.Types.Subscription>("Subscription"); set => SetEnum<IPresentation.Types.IMultiTracksLicensing.Types.Subscription>("Subscription", value);
                }
                
                public MultiTracksLicensing(bool enableCRDT)
                    : base(enableCRDT, () => new Presentation.Types.MultiTracksLicensing(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "SongIdentifier"
                        => "song_identifier__1",
                    "CustomerIdentifier"
                        => "customer_identifier__2",
                    "ExpirationDate"
                        => "expiration_date__3",
                    "LicenseExpiration"
                        => "license_expiration__4",
                    "Subscription"
                        => "subscription__5",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "song_identifier__1"
                        => "SongIdentifier",
                    "customer_identifier__2"
                        => "CustomerIdentifier",
                    "expiration_date__3"
                        => "ExpirationDate",
                    "license_expiration__4"
                        => "LicenseExpiration",
                    "subscription__5"
                        => "Subscription",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "SongIdentifier" 
                            => value as long?,
                        "CustomerIdentifier" 
                            => value as string,
                        "Subscription" 
                            => value is long l ? (IPresentation.Types.IMultiTracksLicensing.Types.Subscription)l : null,
                        "ExpirationDate" 
                            => new Timestamp(enableCRDT),
                        "LicenseExpiration" 
                            => new Timestamp(enableCRDT),
                        _ => null
                    };
                }
                internal interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

                    public enum Subscription
                    {
                        ChartPro = 0,
                        SlidePro = 1,
                    }
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            internal class Music : EntityBase<IPresentation.Types.IMusic>, IPresentation.Types.IMusic
            {
                public string OriginalMusicKey {
                    get => GetString("OriginalMusicKey"); set => SetValue("OriginalMusicKey", value);
                }
                
                public string UserMusicKey {
                    get => GetString("UserMusicKey"); set => SetValue("UserMusicKey", value);
                }
                
                public IMusicKeyScale Original {
                    get => GetEntity<IMusicKeyScale>("Original"); set => SetEntity("Original", value);
                }
                
                public IMusicKeyScale User {
                    get => GetEntity<IMusicKeyScale>("User"); set => SetEntity("User", value);
                }
                
                public Music(bool enableCRDT)
                    : base(enableCRDT, () => new Types.Music(enableCRDT))
                {
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "OriginalMusicKey"
                        => "original_music_key__1",
                    "UserMusicKey"
                        => "user_music_key__2",
                    "Original"
                        => "original__3",
                    "User"
                        => "user__4",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "original_music_key__1"
                        => "OriginalMusicKey",
                    "user_music_key__2"
                        => "UserMusicKey",
                    "original__3"
                        => "Original",
                    "user__4"
                        => "User",
                    _ => null
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "OriginalMusicKey" 
                            => value as string,
                        "UserMusicKey" 
                            => value as string,
                        "Original" 
                            => new MusicKeyScale(enableCRDT),
                        "User" 
                            => new MusicKeyScale(enableCRDT),
                        _ => null
                    };
                }
            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]

            public class SlideShowUnion : UnionFieldBase<IPresentation.Types.ISlideShowUnion.SlideShowType>, IPresentation.Types.ISlideShowUnion
            {
                public double? SlideShowDuration {
                    get => GetDouble("SlideShowDuration"); set => SetValue("SlideShowDuration", value);
                }
                
                public SlideShowUnion()
                    : base(IPresentation.Types.ISlideShowUnion.SlideShowType.None, "__tag")
                {
                }

                protected override string PropNameToKey(string propName) => propName switch {
                    "SlideShowDuration"
                        => "slide_show_duration__20",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch {
                    "slide_show_duration__20"
                        => "SlideShowDuration",
                    _ => null
                };

                protected override IPresentation.Types.ISlideShowUnion.SlideShowType PropNameToType(string propName) => propName switch {
                    "SlideShowDuration" 
                        => IPresentation.Types.ISlideShowUnion.SlideShowType.SlideShowDuration,
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch {
                        "SlideShowDuration" 
                            => value as double?,
                        _ => null
                    };
                }
            }
        }
    }
}
