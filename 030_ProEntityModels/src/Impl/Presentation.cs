/*
 * Exposes a presentation document as typed properties whose values are read and written through
 * accessors inherited from DocumentBase and EntityBase, each call naming the property it serves.
 * Every class pairs a PropNameToKey switch, which turns those names into stored keys such as
 * "cues__13" and throws for an unknown name, with a KeyToPropName switch that maps keys back and
 * returns null for an unknown key. List members are get-only array fields built once in a
 * constructor. Members that hold one of several alternatives are union objects derived from
 * UnionFieldBase, which also map a member name to a tag enum. The nested classes under Types
 * repeat this pattern for song credits, scripture references, timelines, arrangements, cue groups,
 * licensing and music keys.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// Entity model for 'Presentation'
/// </summary>
internal class Presentation : DocumentBase, IPresentation
{
    /// <summary>
    /// The enableCRDT flag goes straight to DocumentBase; the three arrays and the union are
    /// created here because their properties have no setter and must exist before any caller reads
    /// them.
    /// </summary>
    public Presentation(bool enableCRDT) : base(enableCRDT)
    {
        // The string passed to CreateArray is the property name, which PropNameToKey maps to
        // "arrangements__11"; renaming it here alone would leave it matching no case in either
        // switch.
        Arrangements = CreateArray<IPresentation.Types.IArrangement>("Arrangements");
        // Created under the name "CueGroups", which PropNameToKey maps to "cue_groups__12" and
        // KeyToPropName maps back.
        CueGroups = CreateArray<IPresentation.Types.ICueGroup>("CueGroups");
        // Uses the shared ICue element type, unlike Timeline.Cues, whose elements are the nested
        // timeline cue type; the name maps to "cues__13".
        Cues = CreateArray<ICue>("Cues");
        // SlideShow is a union rather than an array, and its name maps to "SlideShow__union", the
        // one key in this table without a numeric suffix. The union object is built with the None
        // tag value in SlideShowUnion's constructor.
        SlideShow = CreateUnion<Types.SlideShowUnion>("SlideShow");
    }

    /// <summary>
    /// Maps a property's PropName to its entity key
    /// </summary>
    protected override string PropNameToKey(string propName) => propName switch
    {
        "ApplicationInfo" => "application_info__1",
        "Uuid" => "uuid__2",
        "LastDateUsed" => "last_date_used__4",
        "LastModifiedDate" => "last_modified_date__5",
        "Background" => "background__8",
        "ChordChart" => "chord_chart__9",
        "SelectedArrangement" => "selected_arrangement__10",
        "Arrangements" => "arrangements__11",
        "CueGroups" => "cue_groups__12",
        "Cues" => "cues__13",
        "Ralvavia" => "ralvavia__14",
        "BibleReference" => "bible_reference__15",
        "Timeline" => "timeline__17",
        "Transition" => "transition__18",
        "MultiTracksLicensing" => "multi_tracks_licensing__21",
        "Music" => "music__23",
        "SlideShow" => "SlideShow__union",
        _ => throw new InvalidOperationException("Unknown property name"),
    };

    /// <summary>
    /// Maps an entity key back to a property's PropName
    /// </summary>
    protected override string? KeyToPropName(string key) => key switch
    {
        "application_info__1" => "ApplicationInfo",
        "uuid__2" => "Uuid",
        "last_date_used__4" => "LastDateUsed",
        "last_modified_date__5" => "LastModifiedDate",
        "background__8" => "Background",
        "chord_chart__9" => "ChordChart",
        "selected_arrangement__10" => "SelectedArrangement",
        "arrangements__11" => "Arrangements",
        "cue_groups__12" => "CueGroups",
        "cues__13" => "Cues",
        "ralvavia__14" => "Ralvavia",
        "bible_reference__15" => "BibleReference",
        "timeline__17" => "Timeline",
        "transition__18" => "Transition",
        "multi_tracks_licensing__21" => "MultiTracksLicensing",
        "music__23" => "Music",
        "SlideShow__union" => "SlideShow",
        _ => null,
    };

    /// <summary>
    /// Both accessors pass the literal "ApplicationInfo", which must stay identical to its
    /// PropNameToKey case; with any other string that switch throws InvalidOperationException.
    /// </summary>
    public IApplicationInfo ApplicationInfo
    {
        get => GetEntity<IApplicationInfo>("ApplicationInfo");
        set => SetEntity<IApplicationInfo>("ApplicationInfo", value);
    }

    /// <summary>
    /// Maps to "uuid__2". Arrangement.Uuid uses the same property name but maps to "uuid__1",
    /// because each class keeps its own key table.
    /// </summary>
    public IUUID Uuid
    {
        get => GetEntity<IUUID>("Uuid");
        set => SetEntity<IUUID>("Uuid", value);
    }

    /// <summary>
    /// LastDateUsed and LastModifiedDate share the ITimestamp type but are stored under separate
    /// keys, "last_date_used__4" and "last_modified_date__5". Neither is updated when the other
    /// changes.
    /// </summary>
    public ITimestamp LastDateUsed
    {
        get => GetEntity<ITimestamp>("LastDateUsed");
        set => SetEntity<ITimestamp>("LastDateUsed", value);
    }

    public ITimestamp LastModifiedDate
    {
        get => GetEntity<ITimestamp>("LastModifiedDate");
        set => SetEntity<ITimestamp>("LastModifiedDate", value);
    }

    /// <summary>
    /// Stored as an IBackground entity under "background__8".
    /// </summary>
    public IBackground Background
    {
        get => GetEntity<IBackground>("Background");
        set => SetEntity<IBackground>("Background", value);
    }

    /// <summary>
    /// Kept as an IURL entity under "chord_chart__9" rather than as a plain string.
    /// </summary>
    public IURL ChordChart
    {
        get => GetEntity<IURL>("ChordChart");
        set => SetEntity<IURL>("ChordChart", value);
    }

    /// <summary>
    /// A plain IUUID stored under "selected_arrangement__10"; nothing in this class checks that it
    /// equals the Uuid of any entry in Arrangements.
    /// </summary>
    public IUUID SelectedArrangement
    {
        get => GetEntity<IUUID>("SelectedArrangement");
        set => SetEntity<IUUID>("SelectedArrangement", value);
    }

    /// <summary>
    /// There is no setter, so callers work on the single array instance made in the constructor;
    /// the same holds for CueGroups and Cues below.
    /// </summary>
    public IArrayField<IPresentation.Types.IArrangement> Arrangements { get; }

    public IArrayField<IPresentation.Types.ICueGroup> CueGroups { get; }

    public IArrayField<ICue> Cues { get; }

    /// <summary>
    /// Stored under "ralvavia__14"; its interface type ICCLI is the one Types.RALVAVIA implements.
    /// </summary>
    public IPresentation.Types.ICCLI? Ralvavia
    {
        get => GetEntity<IPresentation.Types.ICCLI>("Ralvavia");
        set => SetEntity<IPresentation.Types.ICCLI>("Ralvavia", value);
    }

    /// <summary>
    /// This property is declared nullable, like Ralvavia.
    /// </summary>
    public IPresentation.Types.IBibleReference? BibleReference
    {
        // Reads and writes under "bible_reference__15".
        get => GetEntity<IPresentation.Types.IBibleReference>("BibleReference");
        set => SetEntity<IPresentation.Types.IBibleReference>("BibleReference", value);
    }

    /// <summary>
    /// The timeline entity lives under "timeline__17" and carries its own two cue arrays, separate
    /// from the document-level Cues.
    /// </summary>
    public IPresentation.Types.ITimeline Timeline
    {
        get => GetEntity<IPresentation.Types.ITimeline>("Timeline");
        set => SetEntity<IPresentation.Types.ITimeline>("Timeline", value);
    }

    /// <summary>
    /// Uses the shared ITransition type under "transition__18".
    /// </summary>
    public ITransition Transition
    {
        get => GetEntity<ITransition>("Transition");
        set => SetEntity<ITransition>("Transition", value);
    }
    /// <summary>
    /// Stored under "multi_tracks_licensing__21"; the nested licensing class keeps its own key
    /// table numbered from 1.
    /// </summary>
    public IPresentation.Types.IMultiTracksLicensing MultiTracksLicensing
    {
        get => GetEntity<IPresentation.Types.IMultiTracksLicensing>("MultiTracksLicensing");
        set => SetEntity<IPresentation.Types.IMultiTracksLicensing>("MultiTracksLicensing", value);
    }

    /// <summary>
    /// Stored under "music__23". The document keys skip 19, 20 and 22, and 20 appears in the
    /// SlideShow union's key "slide_show_duration__20", so the union member shares this numbering.
    /// </summary>
    public IPresentation.Types.IMusic Music
    {
        get => GetEntity<IPresentation.Types.IMusic>("Music");
        set => SetEntity<IPresentation.Types.IMusic>("Music", value);
    }

    /// <summary>
    /// Get-only, like the arrays; the SlideShowUnion instance from the constructor is the object
    /// callers set members on.
    /// </summary>
    public IPresentation.Types.ISlideShowUnion SlideShow { get; }
    /// <summary>
    /// Holds the concrete classes behind the nested interfaces; each keeps its own PropNameToKey
    /// and KeyToPropName tables, so the same property name can map to different keys in different
    /// classes.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// Holds song credit data under keys numbered 1 to 9 with no gaps, as strings, unsigned
        /// integers, a flag and a byte array.
        /// </summary>
        internal class RALVAVIA : EntityBase, IPresentation.Types.ICCLI
        {
            /// <summary>
            /// Only forwards the flag, because this class has no arrays or unions to create.
            /// </summary>
            public RALVAVIA(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "Author" => "author__1",
                "ArtistCredits" => "artist_credits__2",
                "SongTitle" => "song_title__3",
                "Publisher" => "publisher__4",
                "CopyrightYear" => "copyright_year__5",
                "SongNumber" => "song_number__6",
                "Display" => "display__7",
                "Album" => "album__8",
                "Artwork" => "artwork__9",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "author__1" => "Author",
                "artist_credits__2" => "ArtistCredits",
                "song_title__3" => "SongTitle",
                "publisher__4" => "Publisher",
                "copyright_year__5" => "CopyrightYear",
                "song_number__6" => "SongNumber",
                "display__7" => "Display",
                "album__8" => "Album",
                "artwork__9" => "Artwork",
                _ => null,
            };

            /// <summary>
            /// Scalar setters all go through the untyped SetValue, while getters call a
            /// type-specific reader, so the reader used here (GetString) must match the type
            /// written.
            /// </summary>
            public string Author
            {
                get => GetString("Author");
                set => SetValue("Author", value);
            }

            /// <summary>
            /// A single string field, stored under "artist_credits__2".
            /// </summary>
            public string ArtistCredits
            {
                get => GetString("ArtistCredits");
                set => SetValue("ArtistCredits", value);
            }

            /// <summary>
            /// Stored under "song_title__3".
            /// </summary>
            public string SongTitle
            {
                get => GetString("SongTitle");
                set => SetValue("SongTitle", value);
            }

            /// <summary>
            /// Stored under "publisher__4".
            /// </summary>
            public string Publisher
            {
                get => GetString("Publisher");
                set => SetValue("Publisher", value);
            }

            public uint CopyrightYear
            {
                get => GetUInt("CopyrightYear");
                set => SetValue("CopyrightYear", value);
            }

            /// <summary>
            /// Also unsigned, under "song_number__6".
            /// </summary>
            public uint SongNumber
            {
                get => GetUInt("SongNumber");
                set => SetValue("SongNumber", value);
            }

            /// <summary>
            /// Read with GetBool under "display__7".
            /// </summary>
            public bool Display
            {
                get => GetBool("Display");
                set => SetValue("Display", value);
            }

            /// <summary>
            /// Stored under "album__8".
            /// </summary>
            public string Album
            {
                get => GetString("Album");
                set => SetValue("Album", value);
            }

            /// <summary>
            /// Raw image or other bytes are read with GetBinary and written as a byte[] under
            /// "artwork__9".
            /// </summary>
            public byte[] Artwork
            {
                get => GetBinary("Artwork");
                set => SetValue("Artwork", value);
            }
        }
        /// <summary>
        /// Describes a scripture passage by book, chapter and verse ranges and translation names,
        /// with keys 1 to 8 and no gaps.
        /// </summary>
        internal class BibleReference : EntityBase, IPresentation.Types.IBibleReference
        {
            /// <summary>
            /// Only forwards the flag; no arrays or unions are needed.
            /// </summary>
            public BibleReference(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "BookIndex" => "book_index__1",
                "BookName" => "book_name__2",
                "ChapterRange" => "chapter_range__3",
                "VerseRange" => "verse_range__4",
                "TranslationName" => "translation_name__5",
                "TranslationDisplayAbbreviation" => "translation_display_abbreviation__6",
                "TranslationInternalAbbreviation" => "translation_internal_abbreviation__7",
                "BookKey" => "book_key__8",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "book_index__1" => "BookIndex",
                "book_name__2" => "BookName",
                "chapter_range__3" => "ChapterRange",
                "verse_range__4" => "VerseRange",
                "translation_name__5" => "TranslationName",
                "translation_display_abbreviation__6" => "TranslationDisplayAbbreviation",
                "translation_internal_abbreviation__7" => "TranslationInternalAbbreviation",
                "book_key__8" => "BookKey",
                _ => null,
            };

            /// <summary>
            /// BookIndex, BookName and BookKey are three independent fields, and no code here
            /// derives one from another.
            /// </summary>
            public uint BookIndex
            {
                get => GetUInt("BookIndex");
                set => SetValue("BookIndex", value);
            }

            /// <summary>
            /// Stored under "book_name__2".
            /// </summary>
            public string BookName
            {
                get => GetString("BookName");
                set => SetValue("BookName", value);
            }

            /// <summary>
            /// ChapterRange and VerseRange share the IIntRange entity type but use separate keys,
            /// "chapter_range__3" and "verse_range__4".
            /// </summary>
            public IIntRange ChapterRange
            {
                get => GetEntity<IIntRange>("ChapterRange");
                set => SetEntity<IIntRange>("ChapterRange", value);
            }

            /// <summary>
            /// Nothing here checks that this range lies within ChapterRange.
            /// </summary>
            public IIntRange VerseRange
            {
                get => GetEntity<IIntRange>("VerseRange");
                set => SetEntity<IIntRange>("VerseRange", value);
            }

            /// <summary>
            /// The translation is described by three separate strings: a full name, a display
            /// abbreviation and an internal abbreviation.
            /// </summary>
            public string TranslationName
            {
                get => GetString("TranslationName");
                set => SetValue("TranslationName", value);
            }

            /// <summary>
            /// Stored under "translation_display_abbreviation__6".
            /// </summary>
            public string TranslationDisplayAbbreviation
            {
                get => GetString("TranslationDisplayAbbreviation");
                set => SetValue("TranslationDisplayAbbreviation", value);
            }

            /// <summary>
            /// Stored under "translation_internal_abbreviation__7", distinct from the display form
            /// above.
            /// </summary>
            public string TranslationInternalAbbreviation
            {
                get => GetString("TranslationInternalAbbreviation");
                set => SetValue("TranslationInternalAbbreviation", value);
            }

            /// <summary>
            /// Stored under "book_key__8".
            /// </summary>
            public string BookKey
            {
                get => GetString("BookKey");
                set => SetValue("BookKey", value);
            }
        }
        /// <summary>
        /// Holds timed playback data: two cue arrays, duration, looping, an audio action and
        /// timecode settings.
        /// </summary>
        internal class Timeline : EntityBase, IPresentation.Types.ITimeline
        {
            /// <summary>
            /// Both arrays are built here because their properties are get-only.
            /// </summary>
            public Timeline(bool enableCRDT) : base(enableCRDT)
            {
                // "Cues" maps to "cues__1" within this class, unlike the document-level
                // "cues__13".
                Cues = CreateArray<IPresentation.Types.ITimeline.Types.ICue>("Cues");
                // CuesV2 has the same element type as Cues but its own key, "cues_v2__11"; nothing
                // in this class copies entries between the two arrays.
                CuesV2 = CreateArray<IPresentation.Types.ITimeline.Types.ICue>("CuesV2");
            }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "Cues" => "cues__1",
                "Duration" => "duration__5",
                "Loop" => "loop__6",
                "AudioAction" => "audio_action__8",
                "TimecodeEnable" => "timecode_enable__9",
                "TimecodeOffset" => "timecode_offset__10",
                "CuesV2" => "cues_v2__11",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "cues__1" => "Cues",
                "duration__5" => "Duration",
                "loop__6" => "Loop",
                "audio_action__8" => "AudioAction",
                "timecode_enable__9" => "TimecodeEnable",
                "timecode_offset__10" => "TimecodeOffset",
                "cues_v2__11" => "CuesV2",
                _ => null,
            };

            public IArrayField<IPresentation.Types.ITimeline.Types.ICue> Cues { get; }

            /// <summary>
            /// A double read with GetDouble under "duration__5".
            /// </summary>
            public double Duration
            {
                get => GetDouble("Duration");
                set => SetValue("Duration", value);
            }

            /// <summary>
            /// Stored under "loop__6".
            /// </summary>
            public bool Loop
            {
                get => GetBool("Loop");
                set => SetValue("Loop", value);
            }

            /// <summary>
            /// Uses the same IAction type as the Action member of a cue's trigger union, stored
            /// under "audio_action__8".
            /// </summary>
            public IAction AudioAction
            {
                get => GetEntity<IAction>("AudioAction");
                set => SetEntity<IAction>("AudioAction", value);
            }

            /// <summary>
            /// TimecodeEnable and TimecodeOffset are stored independently; the getter for the
            /// offset does not consult this flag.
            /// </summary>
            public bool TimecodeEnable
            {
                get => GetBool("TimecodeEnable");
                set => SetValue("TimecodeEnable", value);
            }

            /// <summary>
            /// A double under "timecode_offset__10".
            /// </summary>
            public double TimecodeOffset
            {
                get => GetDouble("TimecodeOffset");
                set => SetValue("TimecodeOffset", value);
            }
            /// <summary>
            /// A get-only second cue list, built in the constructor.
            /// </summary>
            public IArrayField<IPresentation.Types.ITimeline.Types.ICue> CuesV2 { get; }
            /// <summary>
            /// Holds the cue entity used by both timeline arrays.
            /// </summary>
            public class Types
            {
                /// <summary>
                /// A timeline cue pairs a trigger time and name with a union saying what it fires.
                /// </summary>
                internal class Cue : EntityBase, IPresentation.Types.ITimeline.Types.ICue
                {
                    /// <summary>
                    /// The union must be created here, since trigger_info has no setter.
                    /// </summary>
                    public Cue(bool enableCRDT) : base(enableCRDT)
                    {
                        // The name "trigger_info" maps to the key "trigger_info__union". The class
                        // keeps that exact lower-case spelling in its property, its PropNameToKey
                        // case and its KeyToPropName case.
                        trigger_info = CreateUnion<Types.trigger_infoUnion>("trigger_info");
                    }

                    /// <summary>
                    /// Maps a property's PropName to its entity key
                    /// </summary>
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "TriggerTime" => "trigger_time__1",
                        "Name" => "name__3",
                        "trigger_info" => "trigger_info__union",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };

                    /// <summary>
                    /// Maps an entity key back to a property's PropName
                    /// </summary>
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "trigger_time__1" => "TriggerTime",
                        "name__3" => "Name",
                        "trigger_info__union" => "trigger_info",
                        _ => null,
                    };

                    /// <summary>
                    /// Stored as a double under "trigger_time__1".
                    /// </summary>
                    public double TriggerTime
                    {
                        get => GetDouble("TriggerTime");
                        set => SetValue("TriggerTime", value);
                    }

                    /// <summary>
                    /// Stored under "name__3". Keys 2 and 4 of this cue are used inside its union
                    /// ("cue_id__2" and "action__4"), so the numbers run across the entity and its
                    /// union.
                    /// </summary>
                    public string Name
                    {
                        get => GetString("Name");
                        set => SetValue("Name", value);
                    }

                    /// <summary>
                    /// The single union instance from the constructor; callers pick CueId or Action
                    /// on it rather than replacing it.
                    /// </summary>
                    public IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion trigger_info { get; }
                    public class Types
                    {
                        /// <summary>
                        /// Holds either a cue identifier or an action. PropNameToType turns the
                        /// member name being set into the trigger_infoType tag, and "__tag" is
                        /// passed to the base together with the None value.
                        /// </summary>
                        public class trigger_infoUnion : UnionFieldBase<IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType>, IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion
                        {
                            /// <summary>
                            /// Constructed with trigger_infoType.None and the tag name "__tag";
                            /// neither is a case in this class's key switches.
                            /// </summary>
                            public trigger_infoUnion() : base(IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType.None, "__tag") { }

                            /// <summary>
                            /// Maps a property's PropName to its entity key
                            /// </summary>
                            protected override string PropNameToKey(string propName) => propName switch
                            {
                                "CueId" => "cue_id__2",
                                "Action" => "action__4",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };

                            /// <summary>
                            /// Maps an entity key back to a property's PropName
                            /// </summary>
                            protected override string? KeyToPropName(string key) => key switch
                            {
                                "cue_id__2" => "CueId",
                                "action__4" => "Action",
                                _ => null,
                            };

                            /// <summary>
                            /// For example, "Action" gives trigger_infoType.Action. None has no
                            /// member name, so this switch never returns it, and any other name
                            /// throws InvalidOperationException.
                            /// </summary>
                            protected override IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType PropNameToType(string propName) => propName switch
                            {
                                "CueId" => IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType.CueId,
                                "Action" => IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType.Action,
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };

                            /// <summary>
                            /// A UUID entity stored under "cue_id__2".
                            /// </summary>
                            public IUUID CueId
                            {
                                get => GetEntity<IUUID>("CueId");
                                set => SetEntity<IUUID>("CueId", value);
                            }

                            /// <summary>
                            /// An action entity stored under "action__4".
                            /// </summary>
                            public IAction Action
                            {
                                get => GetEntity<IAction>("Action");
                                set => SetEntity<IAction>("Action", value);
                            }
                        }
                    }
                }
            
            }
        }
        /// <summary>
        /// An arrangement is a named ordering of groups, identified by its own UUID.
        /// </summary>
        internal class Arrangement : EntityBase, IPresentation.Types.IArrangement
        {
            /// <summary>
            /// GroupIdentifiers is created here because its property is get-only.
            /// </summary>
            public Arrangement(bool enableCRDT) : base(enableCRDT)
            {
                // Holds plain IUUID values; nothing in this class checks them against the Group
                // entries in the document's CueGroups.
                GroupIdentifiers = CreateArray<IUUID>("GroupIdentifiers");
            }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "Uuid" => "uuid__1",
                "Name" => "name__2",
                "GroupIdentifiers" => "group_identifiers__3",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "uuid__1" => "Uuid",
                "name__2" => "Name",
                "group_identifiers__3" => "GroupIdentifiers",
                _ => null,
            };

            /// <summary>
            /// Maps to "uuid__1" here, whereas the document-level Uuid maps to "uuid__2".
            /// </summary>
            public IUUID Uuid
            {
                get => GetEntity<IUUID>("Uuid");
                set => SetEntity<IUUID>("Uuid", value);
            }

            /// <summary>
            /// Stored under "name__2".
            /// </summary>
            public string Name
            {
                get => GetString("Name");
                set => SetValue("Name", value);
            }

            /// <summary>
            /// The get-only array built in the constructor, stored under "group_identifiers__3".
            /// </summary>
            public IArrayField<IUUID> GroupIdentifiers { get; }
        }
        /// <summary>
        /// Links a group entity to a list of cue UUIDs.
        /// </summary>
        internal class CueGroup : EntityBase, IPresentation.Types.ICueGroup
        {
            /// <summary>
            /// CueIdentifiers is created here because its property is get-only.
            /// </summary>
            public CueGroup(bool enableCRDT) : base(enableCRDT)
            {
                // Stores UUIDs only; nothing here checks that each one matches a cue in the
                // document's Cues.
                CueIdentifiers = CreateArray<IUUID>("CueIdentifiers");
            }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "Group" => "group__1",
                "CueIdentifiers" => "cue_identifiers__2",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "group__1" => "Group",
                "cue_identifiers__2" => "CueIdentifiers",
                _ => null,
            };

            /// <summary>
            /// Stored under "group__1".
            /// </summary>
            public IGroup Group
            {
                get => GetEntity<IGroup>("Group");
                set => SetEntity<IGroup>("Group", value);
            }

            /// <summary>
            /// The get-only array built in the constructor, stored under "cue_identifiers__2".
            /// </summary>
            public IArrayField<IUUID> CueIdentifiers { get; }
        }
        /// <summary>
        /// Licensing data made of a song number, a customer string, two timestamps and a
        /// subscription enum, with keys 1 to 5.
        /// </summary>
        internal class MultiTracksLicensing : EntityBase, IPresentation.Types.IMultiTracksLicensing
        {
            /// <summary>
            /// Only forwards the flag; no arrays or unions are needed.
            /// </summary>
            public MultiTracksLicensing(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "SongIdentifier" => "song_identifier__1",
                "CustomerIdentifier" => "customer_identifier__2",
                "ExpirationDate" => "expiration_date__3",
                "LicenseExpiration" => "license_expiration__4",
                "Subscription" => "subscription__5",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "song_identifier__1" => "SongIdentifier",
                "customer_identifier__2" => "CustomerIdentifier",
                "expiration_date__3" => "ExpirationDate",
                "license_expiration__4" => "LicenseExpiration",
                "subscription__5" => "Subscription",
                _ => null,
            };

            /// <summary>
            /// The one 64-bit field in this file, read with GetLong.
            /// </summary>
            public long SongIdentifier
            {
                get => GetLong("SongIdentifier");
                set => SetValue("SongIdentifier", value);
            }

            /// <summary>
            /// Stored under "customer_identifier__2".
            /// </summary>
            public string CustomerIdentifier
            {
                get => GetString("CustomerIdentifier");
                set => SetValue("CustomerIdentifier", value);
            }

            /// <summary>
            /// ExpirationDate and LicenseExpiration are both ITimestamp entities under keys 3 and
            /// 4; no relation between them is enforced here.
            /// </summary>
            public ITimestamp ExpirationDate
            {
                get => GetEntity<ITimestamp>("ExpirationDate");
                set => SetEntity<ITimestamp>("ExpirationDate", value);
            }

            /// <summary>
            /// Stored under "license_expiration__4".
            /// </summary>
            public ITimestamp LicenseExpiration
            {
                get => GetEntity<ITimestamp>("LicenseExpiration");
                set => SetEntity<ITimestamp>("LicenseExpiration", value);
            }

            /// <summary>
            /// Unlike the other scalars, which are written through SetValue, the enum goes through
            /// both GetEnum and SetEnum.
            /// </summary>
            public IPresentation.Types.IMultiTracksLicensing.Types.Subscription Subscription
            {
                get => GetEnum<IPresentation.Types.IMultiTracksLicensing.Types.Subscription>("Subscription");
                set => SetEnum<IPresentation.Types.IMultiTracksLicensing.Types.Subscription>("Subscription", value);
            }

            public class Types { }
        }
        /// <summary>
        /// Keeps the song's musical key twice for the original and the user, each as a string and
        /// as an IMusicKeyScale entity.
        /// </summary>
        internal class Music : EntityBase, IPresentation.Types.IMusic
        {
            /// <summary>
            /// Only forwards the flag; no arrays or unions are needed.
            /// </summary>
            public Music(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "OriginalMusicKey" => "original_music_key__1",
                "UserMusicKey" => "user_music_key__2",
                "Original" => "original__3",
                "User" => "user__4",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "original_music_key__1" => "OriginalMusicKey",
                "user_music_key__2" => "UserMusicKey",
                "original__3" => "Original",
                "user__4" => "User",
                _ => null,
            };

            /// <summary>
            /// The string form and the Original scale entity are separate fields, and setting one
            /// does not update the other; the same holds for the user pair.
            /// </summary>
            public string OriginalMusicKey
            {
                get => GetString("OriginalMusicKey");
                set => SetValue("OriginalMusicKey", value);
            }

            /// <summary>
            /// Stored under "user_music_key__2".
            /// </summary>
            public string UserMusicKey
            {
                get => GetString("UserMusicKey");
                set => SetValue("UserMusicKey", value);
            }

            /// <summary>
            /// Stored under "original__3".
            /// </summary>
            public IMusicKeyScale Original
            {
                get => GetEntity<IMusicKeyScale>("Original");
                set => SetEntity<IMusicKeyScale>("Original", value);
            }

            /// <summary>
            /// Stored under "user__4".
            /// </summary>
            public IMusicKeyScale User
            {
                get => GetEntity<IMusicKeyScale>("User");
                set => SetEntity<IMusicKeyScale>("User", value);
            }
        }
        /// <summary>
        /// A union with a single member, SlideShowDuration. Its tag is either None or
        /// SlideShowType.SlideShowDuration.
        /// </summary>
        public class SlideShowUnion : UnionFieldBase<IPresentation.Types.ISlideShowUnion.SlideShowType>, IPresentation.Types.ISlideShowUnion
        {
            /// <summary>
            /// Uses the same "__tag" name and None starting value as the cue trigger union.
            /// </summary>
            public SlideShowUnion() : base(IPresentation.Types.ISlideShowUnion.SlideShowType.None, "__tag") { }

            /// <summary>
            /// Maps a property's PropName to its entity key
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                "SlideShowDuration" => "slide_show_duration__20",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Maps an entity key back to a property's PropName
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "slide_show_duration__20" => "SlideShowDuration",
                _ => null,
            };

            /// <summary>
            /// Maps the only member name to its tag; any other name throws
            /// InvalidOperationException.
            /// </summary>
            protected override IPresentation.Types.ISlideShowUnion.SlideShowType PropNameToType(string propName) => propName switch
            {
                "SlideShowDuration" => IPresentation.Types.ISlideShowUnion.SlideShowType.SlideShowDuration,
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            /// <summary>
            /// Declared as double?, so callers can assign null. It is stored under
            /// "slide_show_duration__20", a number taken from the document-level sequence.
            /// </summary>
            public double? SlideShowDuration
            {
                get => GetDouble("SlideShowDuration");
                set => SetValue("SlideShowDuration", value);
            }
        }
    }
}
