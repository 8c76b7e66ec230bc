/*
 * Implements the plan entity: identifiers, titles, a date list and three timestamps, each read and
 * written through the base by property name. PropNameToKey and KeyToPropName translate those names
 * to numbered keys and back; the nested item types are declared in the other part of this partial
 * class.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal partial class VelreRelPlan : EntityBase, IVelreRelPlan, IEntityObject
{
    /// <summary>
    /// PlanIdNum and PlanIdStr, like ParentIdNum and ParentIdStr, are separate stored values;
    /// setting one does not update the other.
    /// </summary>
    public uint PlanIdNum
    {
        get => GetUInt("PlanIdNum");
        set => SetValue("PlanIdNum", value);
    }

    public uint ParentIdNum
    {
        get => GetUInt("ParentIdNum");
        set => SetValue("ParentIdNum", value);
    }

    public string SeriesTitle
    {
        get => GetString("SeriesTitle");
        set => SetValue("SeriesTitle", value);
    }

    public string PlanTitle
    {
        get => GetString("PlanTitle");
        set => SetValue("PlanTitle", value);
    }

    /// <summary>
    /// Kept as a single string; nothing here splits or parses it.
    /// </summary>
    public string DateList
    {
        get => GetString("DateList");
        set => SetValue("DateList", value);
    }

    public ITimestamp CreatedDate
    {
        get => GetEntity<ITimestamp>("CreatedDate");
        set => SetEntity("CreatedDate", value);
    }

    public ITimestamp UpdateDate
    {
        get => GetEntity<ITimestamp>("UpdateDate");
        set => SetEntity("UpdateDate", value);
    }

    public ITimestamp LastUpdateCheckDate
    {
        get => GetEntity<ITimestamp>("LastUpdateCheckDate");
        set => SetEntity("LastUpdateCheckDate", value);
    }

    public string PlanIdStr
    {
        get => GetString("PlanIdStr");
        set => SetValue("PlanIdStr", value);
    }

    public string ParentIdStr
    {
        get => GetString("ParentIdStr");
        set => SetValue("ParentIdStr", value);
    }


    /// <summary>
    /// No array or union fields, so the constructor only passes enableCRDT to the base.
    /// </summary>
    public VelreRelPlan(bool enableCRDT) : base(enableCRDT)
    {
    }

    /// <summary>
    /// E.g. "LastUpdateCheckDate" gives "last_update_check_date__8"; unknown names throw
    /// InvalidOperationException.
    /// </summary>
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

    /// <summary>
    /// Reverse of PropNameToKey, arm for arm; unknown keys give null rather than throwing.
    /// </summary>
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
}
