/*
 * Defines the entity types nested inside VelreRelPlan: a plan item, its attachments, the song it
 * links to, and that song's sequence. Each class reads and writes values through the base by
 * property name, and overrides PropNameToKey and KeyToPropName to translate names to numbered keys
 * and back. PlanItem creates its Attachments array in its constructor and points to one SongItem
 * through LinkedSong. SongItem in turn points to one Sequence, which creates its own GroupNames
 * array. Identifiers appear in two forms, a uint ending in IdNum and a string ending in IdStr,
 * stored as separate values.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

partial class VelreRelPlan
{
    /// <summary>
    /// The nested types declared here implement the interfaces under IVelreRelPlan.Types and sit in
    /// their own part of the partial class.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// One entry of a plan: typed by ItemType, named, dated by UpdateDate, and carrying an
        /// attachments array and a linked song entity.
        /// </summary>
        internal class PlanItem : EntityBase, IVelreRelPlan.Types.IPlanItem, IEntityObject
        {
            public IVelreRelPlan.Types.IPlanItem.Types.PlanItemType ItemType
            {
                get => GetEnum<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType>("ItemType");
                set => SetEnum("ItemType", value);
            }

            /// <summary>
            /// The numeric and string forms of each identifier, such as PcoIdNum and PcoIdStr, are
            /// distinct keys; setting one leaves the other unchanged, as nothing here copies
            /// between them.
            /// </summary>
            public uint PcoIdNum
            {
                get => GetUInt("PcoIdNum");
                set => SetValue("PcoIdNum", value);
            }

            public uint ServiceIdNum
            {
                get => GetUInt("ServiceIdNum");
                set => SetValue("ServiceIdNum", value);
            }

            public uint ParentIdNum
            {
                get => GetUInt("ParentIdNum");
                set => SetValue("ParentIdNum", value);
            }

            public string Name
            {
                get => GetString("Name");
                set => SetValue("Name", value);
            }

            /// <summary>
            /// Get-only; the array is made in the constructor and this class never replaces it.
            /// </summary>
            public IArrayField<IVelreRelPlan.Types.IPlanItem.Types.IAttachment> Attachments { get; }

            public ITimestamp UpdateDate
            {
                get => GetEntity<ITimestamp>("UpdateDate");
                set => SetEntity("UpdateDate", value);
            }

            public IVelreRelPlan.Types.IPlanItem.Types.ISongItem LinkedSong
            {
                get => GetEntity<IVelreRelPlan.Types.IPlanItem.Types.ISongItem>("LinkedSong");
                set => SetEntity("LinkedSong", value);
            }

            /// <summary>
            /// The string identifiers come last in the key numbering, 9 to 11, after every other
            /// field of PlanItem.
            /// </summary>
            public string PcoIdStr
            {
                get => GetString("PcoIdStr");
                set => SetValue("PcoIdStr", value);
            }

            public string ServiceIdStr
            {
                get => GetString("ServiceIdStr");
                set => SetValue("ServiceIdStr", value);
            }

            public string ParentIdStr
            {
                get => GetString("ParentIdStr");
                set => SetValue("ParentIdStr", value);
            }


            /// <summary>
            /// Attachments is the only array field here, so it is the one field built in the
            /// constructor; the rest go to the base on each access.
            /// </summary>
            public PlanItem(bool enableCRDT) : base(enableCRDT)
            {
                Attachments = CreateArray<IVelreRelPlan.Types.IPlanItem.Types.IAttachment>("Attachments");
            }

            /// <summary>
            /// E.g. "ServiceIdNum" gives "service_id_num__3"; a name without an arm throws
            /// InvalidOperationException.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "ItemType" => "item_type__1",
                    "PcoIdNum" => "pco_id_num__2",
                    "ServiceIdNum" => "service_id_num__3",
                    "ParentIdNum" => "parent_id_num__4",
                    "Name" => "name__5",
                    "Attachments" => "attachments__6",
                    "UpdateDate" => "update_date__7",
                    "LinkedSong" => "linked_song__8",
                    "PcoIdStr" => "pco_id_str__9",
                    "ServiceIdStr" => "service_id_str__10",
                    "ParentIdStr" => "parent_id_str__11",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            /// <summary>
            /// Reverse lookup, e.g. "linked_song__8" gives "LinkedSong"; unknown keys give null.
            /// Each arm must mirror one in PropNameToKey.
            /// </summary>
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "item_type__1" => "ItemType",
                    "pco_id_num__2" => "PcoIdNum",
                    "service_id_num__3" => "ServiceIdNum",
                    "parent_id_num__4" => "ParentIdNum",
                    "name__5" => "Name",
                    "attachments__6" => "Attachments",
                    "update_date__7" => "UpdateDate",
                    "linked_song__8" => "LinkedSong",
                    "pco_id_str__9" => "PcoIdStr",
                    "service_id_str__10" => "ServiceIdStr",
                    "parent_id_str__11" => "ParentIdStr",
                    _ => null
                };
            }

            /// <summary>
            /// Nested types of PlanItem, reached through its Attachments array and its LinkedSong
            /// property.
            /// </summary>
            public class Types
            {
                /// <summary>
                /// An attachment of a plan item: a name, Url and LinkedPath as IURL entities,
                /// creation and update timestamps, a NeedsUpdate flag and an identifier in both
                /// forms.
                /// </summary>
                internal class Attachment : EntityBase, IVelreRelPlan.Types.IPlanItem.Types.IAttachment, IEntityObject
                {
                    public string Name
                    {
                        get => GetString("Name");
                        set => SetValue("Name", value);
                    }

                    public IURL Url
                    {
                        get => GetEntity<IURL>("Url");
                        set => SetEntity("Url", value);
                    }

                    public ITimestamp CreatedDate
                    {
                        get => GetEntity<ITimestamp>("CreatedDate");
                        set => SetEntity("CreatedDate", value);
                    }

                    public IURL LinkedPath
                    {
                        get => GetEntity<IURL>("LinkedPath");
                        set => SetEntity("LinkedPath", value);
                    }

                    public uint PcoIdNum
                    {
                        get => GetUInt("PcoIdNum");
                        set => SetValue("PcoIdNum", value);
                    }

                    /// <summary>
                    /// A plain bool stored like the other values; nothing in this class sets or
                    /// clears it by itself.
                    /// </summary>
                    public bool NeedsUpdate
                    {
                        get => GetBool("NeedsUpdate");
                        set => SetValue("NeedsUpdate", value);
                    }

                    public ITimestamp UpdateDate
                    {
                        get => GetEntity<ITimestamp>("UpdateDate");
                        set => SetEntity("UpdateDate", value);
                    }

                    public string PcoIdStr
                    {
                        get => GetString("PcoIdStr");
                        set => SetValue("PcoIdStr", value);
                    }


                    /// <summary>
                    /// No array or union fields, so the constructor only passes enableCRDT to the
                    /// base.
                    /// </summary>
                    public Attachment(bool enableCRDT) : base(enableCRDT)
                    {
                    }

                    /// <summary>
                    /// Numbering restarts at 1 here. "update_date__7" matches PlanItem's key, but
                    /// "pco_id_num__5" differs from PlanItem's "pco_id_num__2", so a key only has
                    /// meaning within its own class.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Name" => "name__1",
                            "Url" => "url__2",
                            "CreatedDate" => "created_date__3",
                            "LinkedPath" => "linked_path__4",
                            "PcoIdNum" => "pco_id_num__5",
                            "NeedsUpdate" => "needs_update__6",
                            "UpdateDate" => "update_date__7",
                            "PcoIdStr" => "pco_id_str__8",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    /// <summary>
                    /// Unknown keys give null; the eight arms mirror PropNameToKey one for one.
                    /// </summary>
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "name__1" => "Name",
                            "url__2" => "Url",
                            "created_date__3" => "CreatedDate",
                            "linked_path__4" => "LinkedPath",
                            "pco_id_num__5" => "PcoIdNum",
                            "needs_update__6" => "NeedsUpdate",
                            "update_date__7" => "UpdateDate",
                            "pco_id_str__8" => "PcoIdStr",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// The song details of a plan item. Ralvavia reuses the presentation model's RALVAVIA
                /// entity, and Sequence holds the arrangement order.
                /// </summary>
                internal class SongItem : EntityBase, IVelreRelPlan.Types.IPlanItem.Types.ISongItem, IEntityObject
                {
                    /// <summary>
                    /// Numeric song identifier; the string form PcoIdStr sits under key 5 and is
                    /// stored apart from this one.
                    /// </summary>
                    public uint PcoIdNum
                    {
                        get => GetUInt("PcoIdNum");
                        set => SetValue("PcoIdNum", value);
                    }

                    /// <summary>
                    /// ArrangementIdNum and ArrangementIdStr are also two separate stored values,
                    /// keys 2 and 6.
                    /// </summary>
                    public uint ArrangementIdNum
                    {
                        get => GetUInt("ArrangementIdNum");
                        set => SetValue("ArrangementIdNum", value);
                    }

                    /// <summary>
                    /// Ralvavia is typed as the presentation's RALVAVIA entity, so a plan song and a
                    /// presentation store their RALVAVIA data in the same form.
                    /// </summary>
                    public IPresentation.Types.ICCLI Ralvavia
                    {
                        get => GetEntity<IPresentation.Types.ICCLI>("Ralvavia");
                        set => SetEntity("Ralvavia", value);
                    }

                    /// <summary>
                    /// Stored under "sequence__4"; the entity type is the Sequence nested under
                    /// SongItem.Types below.
                    /// </summary>
                    public IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence Sequence
                    {
                        get =>
                            GetEntity<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>("Sequence");
                        set => SetEntity("Sequence", value);
                    }

                    public string PcoIdStr
                    {
                        get => GetString("PcoIdStr");
                        set => SetValue("PcoIdStr", value);
                    }

                    public string ArrangementIdStr
                    {
                        get => GetString("ArrangementIdStr");
                        set => SetValue("ArrangementIdStr", value);
                    }


                    /// <summary>
                    /// No arrays here; the linked Sequence creates its own GroupNames array in its
                    /// own constructor.
                    /// </summary>
                    public SongItem(bool enableCRDT) : base(enableCRDT)
                    {
                    }

                    /// <summary>
                    /// E.g. "Ralvavia" gives "ralvavia__3"; unknown names throw
                    /// InvalidOperationException.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "PcoIdNum" => "pco_id_num__1",
                            "ArrangementIdNum" => "arrangement_id_num__2",
                            "Ralvavia" => "ralvavia__3",
                            "Sequence" => "sequence__4",
                            "PcoIdStr" => "pco_id_str__5",
                            "ArrangementIdStr" => "arrangement_id_str__6",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    /// <summary>
                    /// Mirror of the switch above; unknown keys give null.
                    /// </summary>
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "pco_id_num__1" => "PcoIdNum",
                            "arrangement_id_num__2" => "ArrangementIdNum",
                            "ralvavia__3" => "Ralvavia",
                            "sequence__4" => "Sequence",
                            "pco_id_str__5" => "PcoIdStr",
                            "arrangement_id_str__6" => "ArrangementIdStr",
                            _ => null
                        };
                    }

                    /// <summary>
                    /// Holds the one type used by SongItem.Sequence.
                    /// </summary>
                    public class Types
                    {
                        /// <summary>
                        /// A named sequence holding an array of group names plus its identifier in
                        /// numeric and string form.
                        /// </summary>
                        internal class Sequence : EntityBase, IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence, IEntityObject
                        {
                            public uint PcoIdNum
                            {
                                get => GetUInt("PcoIdNum");
                                set => SetValue("PcoIdNum", value);
                            }

                            public string Name
                            {
                                get => GetString("Name");
                                set => SetValue("Name", value);
                            }

                            /// <summary>
                            /// An array of plain strings rather than entities, created once in the
                            /// constructor.
                            /// </summary>
                            public IArrayField<string> GroupNames { get; }

                            public string PcoIdStr
                            {
                                get => GetString("PcoIdStr");
                                set => SetValue("PcoIdStr", value);
                            }


                            /// <summary>
                            /// Builds GroupNames after the base constructor runs, under the name
                            /// that PropNameToKey maps to "group_names__3".
                            /// </summary>
                            public Sequence(bool enableCRDT) : base(enableCRDT)
                            {
                                GroupNames = CreateArray<string>("GroupNames");
                            }

                            /// <summary>
                            /// Four keys numbered 1 to 4 in declaration order; names without an arm
                            /// throw.
                            /// </summary>
                            protected override string PropNameToKey(string propName)
                            {
                                return propName switch
                                {
                                    "PcoIdNum" => "pco_id_num__1",
                                    "Name" => "name__2",
                                    "GroupNames" => "group_names__3",
                                    "PcoIdStr" => "pco_id_str__4",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }

                            /// <summary>
                            /// Unknown keys give null, as in the other classes.
                            /// </summary>
                            protected override string? KeyToPropName(string key)
                            {
                                return key switch
                                {
                                    "pco_id_num__1" => "PcoIdNum",
                                    "name__2" => "Name",
                                    "group_names__3" => "GroupNames",
                                    "pco_id_str__4" => "PcoIdStr",
                                    _ => null
                                };
                            }
                        }
                    }
                }
            }
        }
    }
}
