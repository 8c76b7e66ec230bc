/*
 * Represents a slide text link that shows capture information, either a status message or the
 * elapsed capture time, with the elapsed form formatted through a nested timer format object. The
 * chosen text type lives in one field whose setter records undo steps, and the binder maps it onto
 * a one-of entity whose elapsed variant carries its own format entity. A serial disposable in the
 * binder keeps at most one nested format binding alive, and it is released whenever the status
 * variant is chosen. Serialization writes the matching proto one-of case, and a generated enum
 * mapping at the end of the file converts between the text type and that case.
 */
#region

using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Localization;
using CCC = System.Diagnostics.CodeAnalysis.NotNullWhenAttribute;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using CaptureStatusText = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText;
using CaptureEP = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText;
using CaptureTextStatusE = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IStatusText;
using CaptureTextElapsedE = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime;
using TimerFormatE = Pro.Entity.ITimer.Types.IFormat;

#endregion

namespace ProPresenter.DO.Slide.Links;

public class CaptureTextLinkedObject : LinkedTextObjectBase
{
    /// <summary>
    /// Backing field that the binder writes by ref when the entity side changes, which bypasses the
    /// undo commit.
    /// </summary>
    private CaptureTextType _captureTextType;

    #region Enhanced Properties

    public override LinkedTextType LinkedTextType => LinkedTextType.Capture;

    /// <summary>
    /// The label combines the localized link type name with the localized text type name, so it
    /// follows the current choice.
    /// </summary>
    public override string DisplayText => LocalizedStrings.Get(LinkedTextType) + " - " + LocalizedStrings.Get(CaptureTextType);

    public override FormattingType FormattingType => FormattingType.None;

    #endregion

    #region Capture Specific Properties

    public CaptureTextType CaptureTextType
    {
        get => _captureTextType;
        // Edits made through this setter commit an undo step via the change callback.
        set => SetValue(
            nameof(CaptureTextType),
            ref _captureTextType,
            value,
            (o, n) => OnCaptureTextTypeChanged(o, n, isReversible: true));
    }

    public ProPresenter.DO.Timer.TimerFormatData TimerFormatData { get; }

    #endregion

    #region Capture Specific Methods

    /// <summary>
    /// Commits an undo step only for reversible changes; OnDataModified runs either way, so
    /// listeners hear of the change.
    /// </summary>
    internal void OnCaptureTextTypeChanged(CaptureTextType o, CaptureTextType n, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Capture),
                this,
                nameof(CaptureTextType),
                o,
                n);
        }

        OnDataModified();
    }

    #endregion

    #region Static Methods

    public static ObjectBinder<CaptureTextLinkedObject, CaptureEP> CreateBinder(
        IEntityFactory entityFactory,
        CaptureTextLinkedObject left,
        CaptureEP right)
    {
        // Holds the nested format binder's registration; assigning a new value disposes the old
        // one.
        var format = new SerialDisposable();

        // RegisterChildDisposable at the end of the chain ties the format holder's lifetime to
        // this binder.
        return new ObjectBinder<CaptureTextLinkedObject, CaptureEP>(left, right)
            .Bind(
                l => l.WhenPropertyChanges(nameof(CaptureTextType)),
                r => r.TextType.WhenValueChanges,
                (l, r) =>
                {
                    // Each type change replaces the entity's text type with a new variant; values
                    // outside the two cases leave the entity untouched.
                    switch (l.CaptureTextType)
                    {
                        case CaptureTextType.StatusText:
                            // Status text has no format, so any previous elapsed-time format
                            // binding is released.
                            format.Disposable = null;
                            r.TextType.Set(entityFactory.Create<CaptureTextStatusE>());
                            break;
                        case CaptureTextType.ElapsedTime:
                            // The new elapsed variant's format is filled from TimerFormatData
                            // before the variant is set on the entity, and the binding
                            // registration is tied to that format entity.
                            var elapsed = entityFactory.Create<CaptureTextElapsedE>();
                            var formatBinder = ProPresenter.DO.Timer.TimerFormatData.CreateBinder(l.TimerFormatData, elapsed.Value.TimerFormat.Value);
                            formatBinder.InitializeRightFromLeft();
                            format.Disposable = elapsed.Value.TimerFormat.Value.RegisterLinkedDisposable(formatBinder);
                            r.TextType.Set(elapsed);
                            break;
                    }
                },
                (r, l) =>
                {
                    // Released first, so a status variant leaves no format binding behind and an
                    // elapsed variant starts a fresh one.
                    format.Disposable = null;
                    switch (r.TextType.Value)
                    {
                        // Matched by the runtime type of the entity variant; any other value,
                        // including null, changes nothing.
                        case CaptureTextStatusE:
                            l.SetValue(
                                nameof(CaptureTextType),
                                ref l._captureTextType,
                                CaptureTextType.StatusText,
                                (o, n) => l.OnCaptureTextTypeChanged(o, n, isReversible: false));
                            break;
                        case CaptureTextElapsedE elapsed:
                            // The type is set without an undo step before the format is bound, and
                            // the format is then initialized from the entity so its values replace
                            // the local ones.
                            l.SetValue(
                                nameof(CaptureTextType),
                                ref l._captureTextType,
                                CaptureTextType.ElapsedTime,
                                (o, n) => l.OnCaptureTextTypeChanged(o, n, isReversible: false));
                            var formatBinder = ProPresenter.DO.Timer.TimerFormatData.CreateBinder(
                                l.TimerFormatData,
                                elapsed.Value.TimerFormat.Value);
                            formatBinder.InitializeLeftFromRight();
                            format.Disposable = elapsed.Value.TimerFormat.Value.RegisterLinkedDisposable(formatBinder);
                            break;
                    }
                })
            .RegisterChildDisposable(() => format);
    }

    #endregion

    #region (Init)

    public CaptureTextLinkedObject(ProPresenter.DO.Timer.TimerFormatData timerFormatData)
    {
        TimerFormatData = timerFormatData;
        // Format edits surface as data modifications of this link.
        TimerFormatData.DataModified += OnDataModified;
    }

    /// <summary>
    /// Default used by deserialization: elapsed time is shown without milliseconds.
    /// </summary>
    public CaptureTextLinkedObject()
        : this(new ProPresenter.DO.Timer.TimerFormatData { MillisecondFormat = ProPresenter.DO.Timer.TimerFormatStyle.None })
    {
    }

    #endregion

    #region (Clone)

    /// <summary>
    /// Only the text type decides render equality, and the format is ignored; GetRenderHashCode
    /// matches this.
    /// </summary>
    public override bool RenderEquals([CCC(returnValue: true)] ILinkedTextObject? other) =>
        other is CaptureTextLinkedObject tc && _captureTextType == tc._captureTextType;

    public override int GetRenderHashCode() => _captureTextType.GetHashCode();

    /// <summary>
    /// Builds a new link from a clone of the format data and copies the text type through the
    /// setter, which also runs the change handler.
    /// </summary>
    public override ILinkedTextObject Clone() =>
        new CaptureTextLinkedObject(TimerFormatData.Clone()) { CaptureTextType = CaptureTextType };

    #endregion

    #region (Serialization)

    public override void Serialize(DataLink dataLink)
    {
        // A fresh one-of message is always assigned; a text type outside both cases leaves its
        // case unset.
        dataLink.CaptureStatusText = new DataLink.Types.CaptureStatusText();
        switch (CaptureTextType)
        {
            case CaptureTextType.StatusText:
                dataLink.CaptureStatusText.StatusText = new CaptureStatusText.Types.StatusText();
                break;
            case CaptureTextType.ElapsedTime:
                // Only the elapsed variant carries the serialized format; status text stores an
                // empty marker message.
                dataLink.CaptureStatusText.ElapsedTime = new CaptureStatusText.Types.ElapsedTime
                {
                    TimerFormat = this.TimerFormatData.Serialize()
                };
                break;
        }
    }

    public static CaptureTextLinkedObject Deserialize(CaptureStatusText protoCaptureText)
    {
        // The one-of case is converted by the generated ToCaptureTextType mapping; the stored
        // format is read only for the elapsed case, so other cases keep the default format.
        var ct = new CaptureTextLinkedObject { CaptureTextType = protoCaptureText.TextTypeCase.ToCaptureTextType() };
        if (ct.CaptureTextType is CaptureTextType.ElapsedTime)
        {
            ct.TimerFormatData.Deserialize(protoCaptureText.ElapsedTime.TimerFormat);
        }

        return ct;
    }

    #endregion

    #region ILinkedTextObject Implementation

    /// <summary>
    /// Status text falls back to an inactive message when the link data has no status, and to a
    /// placeholder when there is no link data at all; elapsed time uses the sample time whenever
    /// either is missing.
    /// </summary>
    public override string? GetText(ILinkData? linkData)
        => CaptureTextType switch
        {
            CaptureTextType.StatusText => linkData is not null
                ? linkData.CaptureInformation?.StatusText ?? LocalizedStrings.Get("TEXT_LINK_CAPTURE_STATUS_INACTIVE_title")
                : LocalizedStrings.Get("TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title"),
            CaptureTextType.ElapsedTime => TimerFormatData.FormatTime(linkData?.CaptureInformation?.ElapsedTime ?? ProPresenter.DO.Timer.TimerFormatData.SampleTime),
            _ => string.Empty
        };

    #endregion
}

#region (Text Conversion Extensions)

[MapEnum(
    typeof(CaptureTextType),
    typeof(CaptureStatusText.TextTypeOneofCase),
    SourceToDestinationMethodName = nameof(ToProtoCaptureSourceType),
    DestinationToSourceMethodName = nameof(ToCaptureTextType),
    SourceDefaultValue = nameof(CaptureTextType.StatusText),
    DestinationDefaultValue = nameof(CaptureStatusText.TextTypeOneofCase.StatusText),
    UnmatchedSourceNames = [nameof(CaptureTextType.StatusText)],
    UnmatchedDestinationNames = [nameof(CaptureStatusText.TextTypeOneofCase.None)])]
public static partial class CaptureSourceTypeExtensions;

#endregion
