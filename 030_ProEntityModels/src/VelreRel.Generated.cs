#nullable enable
using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class VelreRelPlan : EntityBase<IVelreRelPlan>, IVelreRelPlan
    {
        public uint PlanIdNum { get => GetUInt("PlanIdNum"); set => SetValue("PlanIdNum", value); }
        public uint ParentIdNum { get => GetUInt("ParentIdNum"); set => SetValue("ParentIdNum", value); }
        public string SeriesTitle { get => GetString("SeriesTitle"); set => SetValue("SeriesTitle", value); }
        public string PlanTitle { get => GetString("PlanTitle"); set => SetValue("PlanTitle", value); }
        public string DateList { get => GetString("DateList"); set => SetValue("DateList", value); }
        public ITimestamp CreatedDate { get => GetEntity<ITimestamp>("CreatedDate"); set => SetEntity("CreatedDate", value); }
        public ITimestamp UpdateDate { get => GetEntity<ITimestamp>("UpdateDate"); set => SetEntity("UpdateDate", value); }
        public ITimestamp LastUpdateCheckDate { get => GetEntity<ITimestamp>("LastUpdateCheckDate"); set => SetEntity("LastUpdateCheckDate", value); }
        public string PlanIdStr { get => GetString("PlanIdStr"); set => SetValue("PlanIdStr", value); }
        public string ParentIdStr { get => GetString("ParentIdStr"); set => SetValue("ParentIdStr", value); }

        public VelreRelPlan(bool enableCRDT) : base(enableCRDT, () => new VelreRelPlan(enableCRDT))
        {
            FinalizeSetup();
        }

        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "PlanIdNum" => "plan_id_num__1",
                "ParentIdNum" => "parent_id_num__2",
                "SeriesTitle" => "series_title__3",
                "PlanTitle" => "plan_title__4",
                "DateList" => "date_list__5",
                "CreatedDate" => "created_date__6",
                "UpdateDate" => "update_date__7",
                "LastUpdateCheckDate" => "last_update_check_date__8",
                "PlanIdStr" => "plan_id_str__9",
                "ParentIdStr" => "parent_id_str__10",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "plan_id_num__1" => "PlanIdNum",
                "parent_id_num__2" => "ParentIdNum",
                "series_title__3" => "SeriesTitle",
                "plan_title__4" => "PlanTitle",
                "date_list__5" => "DateList",
                "created_date__6" => "CreatedDate",
                "update_date__7" => "UpdateDate",
                "last_update_check_date__8" => "LastUpdateCheckDate",
                "plan_id_str__9" => "PlanIdStr",
                "parent_id_str__10" => "ParentIdStr",
                _ => null
            };
        }

        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
        {
            return propName switch
            {
                "PlanIdNum" => (value is long _plan_id_num ? (uint?)_plan_id_num : null),
                "ParentIdNum" => (value is long _parent_id_num ? (uint?)_parent_id_num : null),
                "SeriesTitle" => value as string,
                "PlanTitle" => value as string,
                "DateList" => value as string,
                "PlanIdStr" => value as string,
                "ParentIdStr" => value as string,
                "CreatedDate" => new Timestamp(enableCRDT),
                "UpdateDate" => new Timestamp(enableCRDT),
                "LastUpdateCheckDate" => new Timestamp(enableCRDT),
                _ => null
            };
        }

        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class PlanItem : EntityBase<IVelreRelPlan.Types.IPlanItem>, IVelreRelPlan.Types.IPlanItem
            {
                public IVelreRelPlan.Types.IPlanItem.Types.PlanItemType ItemType { get => GetEnum<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType>("ItemType"); set => SetEnum("ItemType", value); }
                public uint PcoIdNum { get => GetUInt("PcoIdNum"); set => SetValue("PcoIdNum", value); }
                public uint ServiceIdNum { get => GetUInt("ServiceIdNum"); set => SetValue("ServiceIdNum", value); }
                public uint ParentIdNum { get => GetUInt("ParentIdNum"); set => SetValue("ParentIdNum", value); }
                public string Name { get => GetString("Name"); set => SetValue("Name", value); }
                public ICollectionField<IVelreRelPlan.Types.IPlanItem.Types.IAttachment> Attachments { get; }
                public ITimestamp UpdateDate { get => GetEntity<ITimestamp>("UpdateDate"); set => SetEntity("UpdateDate", value); }
                public IVelreRelPlan.Types.IPlanItem.Types.ISongItem LinkedSong { get => GetEntity<IVelreRelPlan.Types.IPlanItem.Types.ISongItem>("LinkedSong"); set => SetEntity("LinkedSong", value); }
                public string PcoIdStr { get => GetString("PcoIdStr"); set => SetValue("PcoIdStr", value); }
                public string ServiceIdStr { get => GetString("ServiceIdStr"); set => SetValue("ServiceIdStr", value); }
                public string ParentIdStr { get => GetString("ParentIdStr"); set => SetValue("ParentIdStr", value); }

                public PlanItem(bool enableCRDT) : base(enableCRDT, () => new VelreRelPlan.Types.PlanItem(enableCRDT))
                {
                    Attachments = CreateCollection<IVelreRelPlan.Types.IPlanItem.Types.IAttachment>("Attachments");
                    FinalizeSetup();
                }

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

                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        "ItemType" => (value is long _item_type ? (IVelreRelPlan.Types.IPlanItem.Types.PlanItemType?)(int)_item_type : null),
                        "PcoIdNum" => (value is long _pco_id_num ? (uint?)_pco_id_num : null),
                        "ServiceIdNum" => (value is long _service_id_num ? (uint?)_service_id_num : null),
                        "ParentIdNum" => (value is long _parent_id_num ? (uint?)_parent_id_num : null),
                        "Name" => value as string,
                        "PcoIdStr" => value as string,
                        "ServiceIdStr" => value as string,
                        "ParentIdStr" => value as string,
                        "Attachments" => new VelreRelPlan.Types.PlanItem.Types.Attachment(enableCRDT),
                        "UpdateDate" => new Timestamp(enableCRDT),
                        "LinkedSong" => new VelreRelPlan.Types.PlanItem.Types.SongItem(enableCRDT),
                        _ => null
                    };
                }

                internal interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Attachment : EntityBase<IVelreRelPlan.Types.IPlanItem.Types.IAttachment>, IVelreRelPlan.Types.IPlanItem.Types.IAttachment
                    {
                        public string Name { get => GetString("Name"); set => SetValue("Name", value); }
                        public IURL Url { get => GetEntity<IURL>("Url"); set => SetEntity("Url", value); }
                        public ITimestamp CreatedDate { get => GetEntity<ITimestamp>("CreatedDate"); set => SetEntity("CreatedDate", value); }
                        public IURL? LinkedPath { get => GetEntity<IURL>("LinkedPath"); set => SetEntity("LinkedPath", value); }
                        public uint PcoIdNum { get => GetUInt("PcoIdNum"); set => SetValue("PcoIdNum", value); }
                        public bool NeedsUpdate { get => GetBool("NeedsUpdate"); set => SetValue("NeedsUpdate", value); }
                        public ITimestamp UpdateDate { get => GetEntity<ITimestamp>("UpdateDate"); set => SetEntity("UpdateDate", value); }
                        public string PcoIdStr { get => GetString("PcoIdStr"); set => SetValue("PcoIdStr", value); }

                        public Attachment(bool enableCRDT) : base(enableCRDT, () => new VelreRelPlan.Types.PlanItem.Types.Attachment(enableCRDT))
                        {
                            FinalizeSetup();
                        }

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

                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                "Name" => value as string,
                                "PcoIdNum" => (value is long _pco_id_num ? (uint?)_pco_id_num : null),
                                "NeedsUpdate" => value as bool?,
                                "PcoIdStr" => value as string,
                                "Url" => new URL(enableCRDT),
                                "CreatedDate" => new Timestamp(enableCRDT),
                                "LinkedPath" => new URL(enableCRDT),
                                "UpdateDate" => new Timestamp(enableCRDT),
                                _ => null
                            };
                        }
                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class SongItem : EntityBase<IVelreRelPlan.Types.IPlanItem.Types.ISongItem>, IVelreRelPlan.Types.IPlanItem.Types.ISongItem
                    {
                        public uint PcoIdNum { get => GetUInt("PcoIdNum"); set => SetValue("PcoIdNum", value); }
                        public uint ArrangementIdNum { get => GetUInt("ArrangementIdNum"); set => SetValue("ArrangementIdNum", value); }
                        public IPresentation.Types.ICCLI? Ralvavia { get => GetEntity<IPresentation.Types.ICCLI>("Ralvavia"); set => SetEntity("Ralvavia", value); }
                        public IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence Sequence { get => GetEntity<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>("Sequence"); set => SetEntity("Sequence", value); }
                        public string PcoIdStr { get => GetString("PcoIdStr"); set => SetValue("PcoIdStr", value); }
                        public string ArrangementIdStr { get => GetString("ArrangementIdStr"); set => SetValue("ArrangementIdStr", value); }

                        public SongItem(bool enableCRDT) : base(enableCRDT, () => new VelreRelPlan.Types.PlanItem.Types.SongItem(enableCRDT))
                        {
                            FinalizeSetup();
                        }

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

                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                "PcoIdNum" => (value is long _pco_id_num ? (uint?)_pco_id_num : null),
                                "ArrangementIdNum" => (value is long _arrangement_id_num ? (uint?)_arrangement_id_num : null),
                                "PcoIdStr" => value as string,
                                "ArrangementIdStr" => value as string,
                                "Ralvavia" => new Presentation.Types.RALVAVIA(enableCRDT),
                                "Sequence" => new VelreRelPlan.Types.PlanItem.Types.SongItem.Types.Sequence(enableCRDT),
                                _ => null
                            };
                        }

                        internal interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class Sequence : EntityBase<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>, IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence
                            {
                                public uint PcoIdNum { get => GetUInt("PcoIdNum"); set => SetValue("PcoIdNum", value); }
                                public string Name { get => GetString("Name"); set => SetValue("Name", value); }
                                public ICollectionField<string> GroupNames { get; }
                                public string PcoIdStr { get => GetString("PcoIdStr"); set => SetValue("PcoIdStr", value); }

                                public Sequence(bool enableCRDT) : base(enableCRDT, () => new VelreRelPlan.Types.PlanItem.Types.SongItem.Types.Sequence(enableCRDT))
                                {
                                    GroupNames = CreateCollection<string>("GroupNames");
                                    FinalizeSetup();
                                }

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

                                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        "PcoIdNum" => (value is long _pco_id_num ? (uint?)_pco_id_num : null),
                                        "Name" => value as string,
                                        "GroupNames" => value as string,
                                        "PcoIdStr" => value as string,
                                        _ => null
                                    };
                                }
                            }
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum PlanItemType
                    {
                        Item = 0,
                        Song = 1,
                        Media = 2,
                        Header = 3,
                    }
                }
            }
        }
    }
}
