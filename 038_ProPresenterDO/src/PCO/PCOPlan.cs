/*
 * Models one plan of a service type. Its display name is composed from series title, plan title
 * and dates. Setters notify through SetValue, and LoadItems and UpdatePlanDetails also fire
 * DataModified. CreateBinder keeps it in two-way sync with an IVelreRelPlan entity, and
 * ProtoSerialize and ProtoDeserialize copy the same fields to and from a VelreRelPlan message,
 * writing each ID as both number and string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO.Items;

namespace ProPresenter.DO.PCO;

public class PCOPlan : PCOObject, IPCOAttachmentsContainer
{
  private string _dates;
  private string _seriesTitle;
  private DateTime? _lastUpdated;
  private PCOItem[] _planItems;
  private string _serviceTypeId;

  public string ServiceTypeID
  {
    get => _serviceTypeId;
    private set => SetValue(ref _serviceTypeId, value);
  }

  /// <summary>
  /// Returns whether the plan items are loaded
  /// </summary>
  public bool IsPlanItemsLoaded => PlanItems?.Any() ?? false;

  /// <summary>
  /// Only LoadItems fills this, writing the field directly, so PlanItems raises no PropertyChanged;
  /// listeners learn of new items through DataModified.
  /// </summary>
  public PCOItem[] PlanItems
  {
    get => _planItems;
    private set => SetValue(ref _planItems, value);
  }

  private List<PCOAttachmentDetails> _attachments = new();

  public IEnumerable<PCOAttachmentDetails> Attachments => _attachments;

  /// <summary>
  /// Returns the last updated date of the plan
  /// </summary>
  public DateTime? LastUpdated
  {
    get => _lastUpdated;
    private set => SetValue(ref _lastUpdated, value);
  }

  /// <summary>
  /// Dates associated with the plan
  /// </summary>
  public string Dates
  {
    get => _dates;
    private set => SetValue(ref _dates, value);
  }

  /// <summary>
  /// Title of the series the plan belongs to
  /// </summary>
  public string SeriesTitle
  {
    get => _seriesTitle;
    private set => SetValue(ref _seriesTitle, value);
  }

  public Guid UUID { get; } = Guid.NewGuid();

  public event Action<PCOPlan> DataModified;

  /// <summary>
  /// The base Name gets the composed name, not the bare plan title; the other text fields are
  /// written straight to their fields.
  /// </summary>
  public PCOPlan(string serviceTypeID, string id, string name, DateTime? lastUpdated, string dates, string seriesTitle)
    : base(id, GetName(seriesTitle, name, dates))
  {
    _serviceTypeId = serviceTypeID;
    LastUpdated = lastUpdated;
    _dates = dates;
    _seriesTitle = seriesTitle;
  }

  protected internal PCOPlan() : this(string.Empty, string.Empty, string.Empty, default, string.Empty, string.Empty)
  {
  }

  private void OnDataModified()
  {
    DataModified?.Invoke(this);
  }

  public void LoadItems(PCOItem[] items)
  {
    _planItems = items;
    OnDataModified();
  }

  public void LoadAttachments(List<PCOAttachmentDetails> attachments)
  {
    // Keeps the caller's list object itself and raises no event, so later changes to that list
    // show through Attachments.
    _attachments = attachments;
  }

  /// <summary>
  /// Name is recomposed from the three parts, and DataModified fires once, after all four values
  /// are set.
  /// </summary>
  public void UpdatePlanDetails(string dates, string seriesTitle, string name, DateTime? lastUpdated)
  {
    Dates = dates;
    SeriesTitle = seriesTitle;
    Name = GetName(seriesTitle, name, dates);
    LastUpdated = lastUpdated;
    OnDataModified();
  }

  /// <summary>
  /// Joins the parts for which NullableIsNullOrEmpty is false with " - ", so "Easter", "Sunday AM"
  /// and "Week 1" give "Easter - Sunday AM - Week 1", and a skipped part leaves no doubled
  /// separator.
  /// </summary>
  private static string GetName(string seriesTitle, string planTitle, string planDates)
  {
    return
      string.Join(" - ", new[] { seriesTitle, planTitle, planDates }.Where(s => !s.NullableIsNullOrEmpty()));
  }

  /// <summary>
  /// Each Bind pairs a change source on each side with a copy in each direction. IDs go out in both
  /// numeric and string form and come back from the string when it is non-empty, else from the
  /// number's text. Name maps to PlanTitle, so the entity holds the composed name.
  /// </summary>
  public static ObjectBinder<PCOPlan, IVelreRelPlan> CreateBinder(PCOPlan left, IVelreRelPlan right)
  {
    return
      new ObjectBinder<PCOPlan, IVelreRelPlan>(left, right)
        .Bind(l => l.WhenPropertyChanges(nameof(ID)),
              r => r.PlanIdNum.WhenValueChanges.ToUnit().Merge(r.PlanIdStr.WhenValueChanges.ToUnit()),
              (l, r) =>
              {
                r.PlanIdNum.Set(l.ID.ToUintId());
                r.PlanIdStr.Set(l.ID ?? string.Empty);
              }, (r, l) => l.ID = string.IsNullOrEmpty(r.PlanIdStr.Value) ? r.PlanIdNum.Value.ToString() : r.PlanIdStr.Value)
        .Bind(l => l.WhenPropertyChanges(nameof(ServiceTypeID)),
              r => r.ParentIdNum.WhenValueChanges.ToUnit().Merge(r.ParentIdStr.WhenValueChanges.ToUnit()),
              (l, r) =>
              {
                r.ParentIdNum.Set(l.ServiceTypeID.ToUintId());
                r.ParentIdStr.Set(l.ServiceTypeID ?? string.Empty);
              }, (r, l) => l.ServiceTypeID = string.IsNullOrEmpty(r.ParentIdStr.Value) ? r.ParentIdNum.Value.ToString() ?? string.Empty : r.ParentIdStr.Value)
        .Bind(l => l.WhenPropertyChanges(nameof(SeriesTitle)), r => r.SeriesTitle.WhenValueChanges.ToUnit(),
              (l, r) => r.SeriesTitle.Set(l.SeriesTitle ?? string.Empty), (r, l) => l.SeriesTitle = r.SeriesTitle.Value ?? string.Empty)
        .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.PlanTitle.WhenValueChanges,
              (l, r) => r.PlanTitle.Set(l.Name ?? string.Empty), (r, l) => l.Name = r.PlanTitle.Value)
        .Bind(l => l.WhenPropertyChanges(nameof(Dates)), r => r.DateList.WhenValueChanges.ToUnit(),
              (l, r) => r.DateList.Set(l.Dates ?? string.Empty), (r, l) => l.Dates = r.DateList.Value)
        .Bind(l => l.WhenPropertyChanges(nameof(LastUpdated)), r => r.UpdateDate.WhenValueChanges.ToUnit(), (l, r) =>
        {
          // A null LastUpdated is written as a zero-second timestamp; the reverse copy reads only
          // the Seconds part.
          r.UpdateDate.Set(new Pro.Entity.Timestamp(l.LastUpdated?.ToUnixTimestamp() ?? 0, 0));
        }, (r, l) => l.LastUpdated = r.UpdateDate.Value.Seconds.FromUnixTimestamp());
  }

  internal Pro.SerializationInterop.RVProtoData.VelreRelPlan ProtoSerialize()
  {
    var protoResult = new Pro.SerializationInterop.RVProtoData.VelreRelPlan
    {
      PlanIdNum = ID.ToUintId(),
      PlanIdStr = ID,
      ParentIdNum = ServiceTypeID.ToUintId(),
      ParentIdStr = ServiceTypeID
    };

    // Null text becomes an empty string, and UpdateDate stays null when LastUpdated is null.
    protoResult.SeriesTitle = _seriesTitle ?? string.Empty;
    protoResult.PlanTitle = Name ?? string.Empty;
    protoResult.DateList = _dates ?? string.Empty;
    protoResult.UpdateDate = LastUpdated?.ToTimeStamp();

    return protoResult;
  }

  public void ProtoDeserialize(Pro.SerializationInterop.RVProtoData.VelreRelPlan pcoPlan)
  {
    ID = IdExtensions.FromProto(pcoPlan.PlanIdStr, pcoPlan.PlanIdNum);
    ServiceTypeID = IdExtensions.FromProto(pcoPlan.ParentIdStr, pcoPlan.ParentIdNum);
    Dates = pcoPlan.DateList;
    SeriesTitle = pcoPlan.SeriesTitle;
    // PlanTitle becomes the whole Name without recomposing, because ProtoSerialize stored the
    // already composed Name there.
    Name = pcoPlan.PlanTitle;

    // A missing UpdateDate leaves LastUpdated null; otherwise the value is converted and shifted
    // to local time.
    LastUpdated = pcoPlan.UpdateDate?.ToDateTime().ToLocalTime();
  }
}
