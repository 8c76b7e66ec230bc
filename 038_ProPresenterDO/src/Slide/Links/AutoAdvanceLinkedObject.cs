/*
 * Represents a slide text link that shows the remaining auto-advance time for either the
 * presentation or the announcement, formatted through a nested timer format object. The source
 * choice lives in one field whose setter records undo steps, while the binder keeps both the
 * source and the format in step with the entity model in both directions. Changes to the source or
 * to the nested format are both reported through OnDataModified. Serialization writes both values
 * into the proto data link, and deserialization reads them back into a default-constructed
 * instance.
 */
#region

using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Localization;
using CCC = System.Diagnostics.CodeAnalysis.NotNullWhenAttribute;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using AutoAdvanceEP = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining;
using TimerFormatE = Pro.Entity.ITimer.Types.IFormat;

#endregion

namespace ProPresenter.DO.Slide.Links;

public class AutoAdvanceLinkedObject : LinkedTextObjectBase
{
    /// <summary>
    /// Backing field for AutoAdvanceSource; the binder writes it directly by ref, so updates coming
    /// from the entity skip the undo commit.
    /// </summary>
    private SourceType _autoAdvanceSource;

    #region Enhanced Properties

    public override LinkedTextType LinkedTextType => LinkedTextType.AutoAdvanceTimeRemaing;

    /// <summary>
    /// Combines the localized link type name with the localized source name, so the label follows
    /// the current source.
    /// </summary>
    public override string DisplayText =>
        LocalizedStrings.Get(LinkedTextType) + " - " + LocalizedStrings.Get(AutoAdvanceSource);

    public override FormattingType FormattingType => FormattingType.None;

    #endregion

    #region Source Specific Properties

    public SourceType AutoAdvanceSource
    {
        get => _autoAdvanceSource;
        // SetValue hands the old and new values to the callback; edits made through this setter
        // pass isReversible true, so an undo step is committed.
        set => SetValue(
            nameof(AutoAdvanceSource),
            ref _autoAdvanceSource,
            value,
            (o, n) => OnAutoAdvanceSourceChanged(o, n, isReversible: true));
    }

    public ProPresenter.DO.Timer.TimerFormatData TimerFormatData { get; }

    #endregion

    #region Source Specific Methods

    /// <summary>
    /// Shared change handler: the undo commit happens only for reversible changes, but
    /// OnDataModified runs in both cases so listeners hear of every change.
    /// </summary>
    private void OnAutoAdvanceSourceChanged(SourceType o, SourceType n, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceSource),
                this,
                nameof(AutoAdvanceSource),
                o,
                n);
        }

        OnDataModified();
    }

    #endregion

    #region Static Methods

    public static ObjectBinder<AutoAdvanceLinkedObject, AutoAdvanceEP> CreateBinder(
        IEntityFactory entityFactory,
        AutoAdvanceLinkedObject left,
        AutoAdvanceEP right)
    {
        // Holds the registration of the nested format binder; assigning a new disposable to a
        // SerialDisposable disposes the previous one, so only the latest format link stays active.
        var format = new SerialDisposable();

        // Two bindings are chained, one for the format and one for the source; the
        // entity-to-object source update writes the field through SetValue with isReversible
        // false, and RegisterChildDisposable ties the format holder's lifetime to this binder.
        return new ObjectBinder<AutoAdvanceLinkedObject, AutoAdvanceEP>(left, right)
            .Bind(
                l => l.WhenPropertyChanges(nameof(TimerFormatData)),
                r => r.TimerFormat.WhenValueChanges,
                (l, r) =>
                {
                    // Each push from this object builds a fresh format entity and fills it from
                    // TimerFormatData before setting it on the entity, so the entity receives an
                    // already populated format.
                    var formatE = entityFactory.Create<TimerFormatE>();
                    var formatBinder = ProPresenter.DO.Timer.TimerFormatData.CreateBinder(l.TimerFormatData, formatE);
                    formatBinder.InitializeRightFromLeft();
                    format.Disposable = formatE.RegisterLinkedDisposable(formatBinder);

                    r.TimerFormat.Set(formatE);
                },
                (r, l) =>
                {
                    // The old nested binder is dropped before binding to the entity's current
                    // format, which is then initialized from the entity side so the entity's
                    // values replace the local ones.
                    format.Disposable = null;
                    var formatBinder = ProPresenter.DO.Timer.TimerFormatData.CreateBinder(
                        left.TimerFormatData,
                        r.TimerFormat.Value);
                    formatBinder.InitializeLeftFromRight();
                    format.Disposable = r.TimerFormat.Value.RegisterLinkedDisposable(formatBinder);
                })
            .Bind(
                l => l.WhenPropertyChanges(nameof(AutoAdvanceSource)),
                r => r.AutoAdvanceSource.WhenValueChanges,
                (l, r) => r.AutoAdvanceSource.Set(l.AutoAdvanceSource.ToEntityAutoAdvanceSource()),
                (r, l) => l.SetValue(
                    nameof(AutoAdvanceSource),
                    ref l._autoAdvanceSource,
                    r.AutoAdvanceSource.Value.ToSourceType(),
                    (o, n) => l.OnAutoAdvanceSourceChanged(o, n, isReversible: false))
            )
            .RegisterChildDisposable(() => format);
    }

    #endregion

    #region (Init)

    public AutoAdvanceLinkedObject(ProPresenter.DO.Timer.TimerFormatData timerFormatData)
    {
        TimerFormatData = timerFormatData;
        // Format edits are relayed as modifications of this link, so listeners of this object also
        // see them.
        TimerFormatData.DataModified += OnDataModified;
    }

    /// <summary>
    /// Default used by deserialization: milliseconds are shown in the long style.
    /// </summary>
    public AutoAdvanceLinkedObject()
        : this(new ProPresenter.DO.Timer.TimerFormatData { MillisecondFormat = ProPresenter.DO.Timer.TimerFormatStyle.Long })
    {
    }

    #endregion

    #region (Clone)

    /// <summary>
    /// Only the source takes part in render equality, so two links that differ only in timer format
    /// compare equal; GetRenderHashCode matches this by hashing only the source.
    /// </summary>
    public override bool RenderEquals([CCC(returnValue: true)] ILinkedTextObject? other) =>
        other is AutoAdvanceLinkedObject autoAdvance && _autoAdvanceSource == autoAdvance._autoAdvanceSource;

    public override int GetRenderHashCode() => _autoAdvanceSource.GetHashCode();

    /// <summary>
    /// Builds a new link from a clone of the format data and copies the source through the setter,
    /// which also runs the change handler.
    /// </summary>
    public override ILinkedTextObject Clone() =>
        new AutoAdvanceLinkedObject(TimerFormatData.Clone()) { AutoAdvanceSource = AutoAdvanceSource };

    #endregion

    #region (Serialization)

    public override void Serialize(DataLink dataLink) =>
        dataLink.AutoAdvanceTimeRemaining = new DataLink.Types.AutoAdvanceTimeRemaining
        {
            AutoAdvanceSource = AutoAdvanceSource.ToProtoAutoAdvanceSource(),
            TimerFormat = TimerFormatData.Serialize()
        };

    /// <summary>
    /// Assigns the source through the setter, then loads the stored format into the instance's
    /// existing TimerFormatData, which stays the object the constructor subscribed to.
    /// </summary>
    public static AutoAdvanceLinkedObject Deserialize(DataLink.Types.AutoAdvanceTimeRemaining protoAutoAdvance)
    {
        var am = new AutoAdvanceLinkedObject { AutoAdvanceSource = protoAutoAdvance.AutoAdvanceSource.ToSourceType() };
        am.TimerFormatData.Deserialize(protoAutoAdvance.TimerFormat);

        return am;
    }

    #endregion

    #region IHyperLinkable Implementation

    /// <summary>
    /// Without link data a sample time is formatted; with link data the chosen source's remaining
    /// time is formatted with negatives disallowed, and any other source yields an empty string.
    /// </summary>
    public override string GetText(ILinkData? linkData) =>
        linkData is not null
            ? AutoAdvanceSource switch
            {
                SourceType.Presentation => TimerFormatData.FormatTime(
                    linkData.AutoAdvanceTimeInfo?.Presentation,
                    canBeNegative: false),
                SourceType.Announcement => TimerFormatData.FormatTime(
                    linkData.AutoAdvanceTimeInfo?.Announcement,
                    canBeNegative: false),
                _ => string.Empty
            }
            : TimerFormatData.FormatTime(ProPresenter.DO.Timer.TimerFormatData.SampleTime);

    #endregion
}
