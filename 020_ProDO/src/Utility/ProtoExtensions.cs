using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;

using Google.Protobuf;

using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Serialization.Utility;
using Pro.Text;
using Pro.DO.Application;
using Pro.Text.Fills;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementText.Types;

namespace Pro.DO.Utility;

using Media = System.Windows.Media;
using FontInfo = Pro.Text.FontInfo;
using Paragraph = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph;
using ProtoFont = Pro.SerializationInterop.RVProtoData.Font;
using Shadow = Pro.SerializationInterop.RVProtoData.Graphics.Types.Shadow;
using GradientColorStop = Pro.SerializationInterop.RVProtoData.Graphics.Types.Gradient.Types.ColorStop;
using Text = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text;
using Underline = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline;
using ProtoPropertiesCase = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.CustomAttribute.AttributeOneofCase;
using Range = Pro.Text.Range;

public static partial class ProtoExtensions
{
    /// <summary>
    /// Cached factory for media fills; it stays null until the MediaFactory getter first finds a
    /// registered instance.
    /// </summary>
    private static ITextFillMediaFactory _mediaFactory;
    private static ITextFillMediaFactory MediaFactory
    {
        get
        {
            // The lookup repeats on every access while it yields null, so a factory registered
            // later is still found; once non-null it is kept in the static field from then on.
            if (_mediaFactory == null)
            {
                _mediaFactory = Pro.Common.ServiceManager.DependencyManager.GetInstance<ITextFillMediaFactory>();
            }
            return _mediaFactory;
        }
    }

    #region Graphics

    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Point ToProtoPoint<T>(this Pro.Common.Mathematics.Vector2<T> point)
    {
        // Cast to double first so a Vector2 of any numeric type can be written, since the proto
        // point holds only doubles.
        var genericPoint = point.Cast<double>();

        return new Pro.SerializationInterop.RVProtoData.Graphics.Types.Point
        {
            X = genericPoint.X,
            Y = genericPoint.Y
        };
    }

    /// <summary>
    /// The vector's X is written as the width and its Y as the height.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Size ToProtoSize<T>(this Pro.Common.Mathematics.Vector2<T> point)
    {
        var genericPoint = point.Cast<double>();

        return new Pro.SerializationInterop.RVProtoData.Graphics.Types.Size
        {
            Width = genericPoint.X,
            Height = genericPoint.Y
        };
    }

    public static Pro.Common.Mathematics.Vector2<Double> ToVector(
                this Pro.SerializationInterop.RVProtoData.Graphics.Types.Point protoPoint)
    {
        // A null message yields Vector2.Zero. Each component that fails IsReal is replaced by 0.0
        // on its own, so a bad X never discards a good Y.
        if (protoPoint != null)
        {
            return new Pro.Common.Mathematics.Vector2<Double>(protoPoint.X.IsReal() ? protoPoint.X : 0.0, protoPoint.Y.IsReal() ? protoPoint.Y : 0.0);
        }
        else return Pro.Common.Mathematics.Vector2<Double>.Zero;
    }

    public static Pro.Common.Mathematics.Vector2<Double> ToVector(
                this Pro.SerializationInterop.RVProtoData.Graphics.Types.Size protoSize)
    {
        // Same rule as the point overload: a null message gives Zero, and each non-real dimension
        // becomes 0.0 independently.
        if (protoSize != null)
        {
            return new Pro.Common.Mathematics.Vector2<Double>(protoSize.Width.IsReal() ? protoSize.Width : 0.0, protoSize.Height.IsReal() ? protoSize.Height : 0.0);
        }
        else return Pro.Common.Mathematics.Vector2<Double>.Zero;
    }

    /// <summary>
    /// Position becomes the origin and Size becomes the size, each cast to double by the helpers
    /// above.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect ToProtoRect<T>(this Pro.Common.Mathematics.Rect<T> bounds)
    {
        return new Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect
        {
            Origin = bounds.Position.ToProtoPoint(),
            Size = bounds.Size.ToProtoSize()
        };
    }
    public static Pro.Common.Mathematics.Rect<Double> ToRect(
        this Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect bounds)
    {
        // A null message maps to Rect.Empty, while a present rect with a missing origin or size
        // still gets Zero for that part through ToVector.
        if (bounds == null)
        {
            return Pro.Common.Mathematics.Rect<Double>.Empty;
        }
        return new Pro.Common.Mathematics.Rect<Double>(bounds.Origin.ToVector(),
                                                        bounds.Size.ToVector());
    }

    /// <summary>
    /// Returns Cartesian Value for exchange (which is cartesian)
    /// </summary>
    public static Double ToProtoAngle<T>(this Pro.Common.Mathematics.Angle<T> angle)
    {
        return angle.Cast<double>().CartesianValue;
    }

    /// <summary>
    /// Takes Cartesian Value for import
    /// </summary>
    public static Pro.Common.Mathematics.Angle<Double> ToAngle(this Double protoAngle)
    {
        // Pairs with ToProtoAngle, which writes CartesianValue, so an angle written there reads
        // back through this constructor.
        return new Pro.Common.Mathematics.Angle<Double>(protoAngle, true);
    }

    #endregion

    #region Common

    public static UUID ToUUID(this Guid id)
    {
        // The Guid is stored in its default string form, which ToGuid parses back.
        return new UUID { String = id.ToString() };
    }

    public static Guid ToGuid(this UUID uuid)
    {
        // A null UUID, a null string or text that is not a Guid all fail TryParse and produce a
        // new random Guid, so two reads of the same bad value give two different ids.
        if (!Guid.TryParse(uuid?.String, out Guid result))
        {
            return Guid.NewGuid();
        }
        return result;
    }

    /// <summary>
    /// A null DateTime is written as 0 seconds. Only whole seconds are stored and Nanos stay at
    /// their default.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Timestamp ToTimeStamp(this DateTime? dateTime)
    {
        return new Pro.SerializationInterop.RVProtoData.Timestamp
        {
            Seconds = dateTime.HasValue ? dateTime.Value.ToUnixTimestamp() : 0L
        };
    }

    public static Pro.SerializationInterop.RVProtoData.Timestamp ToTimeStamp(this DateTime dateTime)
    {
        return new Pro.SerializationInterop.RVProtoData.Timestamp
        {
            Seconds = dateTime.ToUnixTimestamp()
        };
    }

    public static Pro.SerializationInterop.RVProtoData.Timestamp ToTimeStamp(this TimeSlice time)
    {
        // The cast truncates the fraction, so a TotalSeconds of 90.7 is written as 90.
        return new Pro.SerializationInterop.RVProtoData.Timestamp()
        {
            Seconds = (Int64)time.TotalSeconds
        };
    }

    public static TimeSlice ToTimeSlice(this Pro.SerializationInterop.RVProtoData.Timestamp timeStamp)
    {
        // Only Seconds is read, so any sub-second part written elsewhere is lost.
        return TimeSlice.FromSeconds(timeStamp.Seconds);
    }

    public static DateTime ToDateTime(this Pro.SerializationInterop.RVProtoData.Timestamp timeStamp)
    {
        return timeStamp.Seconds.FromUnixTimestamp();
    }

    public static Pro.SerializationInterop.RVProtoData.Color ToProtoColor(this Media.Color color)
    {
        // Each byte channel goes through NormalizeComponent, the counterpart of the
        // FromNormalizedRGBA call in ToColor, and is narrowed to Single for the proto fields.
        return new Pro.SerializationInterop.RVProtoData.Color
        {
            Alpha = (Single)color.A.NormalizeComponent(),
            Blue = (Single)color.B.NormalizeComponent(),
            Green = (Single)color.G.NormalizeComponent(),
            Red = (Single)color.R.NormalizeComponent()
        };
    }

    public static GradientColorStop ToProtoColorStop(this Media.Color color)
    {
        // Only the color is set; the stop's position stays at its proto default.
        return new GradientColorStop
        {
            Color = color.ToProtoColor()
        };
    }

    public static Media.Color ToColor(this Pro.SerializationInterop.RVProtoData.Color color)
    {
        // A missing color decodes as opaque black instead of failing, which also covers an unset
        // shadow or ChordPro color.
        if (color == null)
        {
            return Media.Colors.Black;
        }
        else return ColorExtensions.FromNormalizedRGBA((Double)color.Red,
                                           (Double)color.Green,
                                           (Double)color.Blue,
                                           (Double)color.Alpha);
    }

    public static Media.Color ToColor(this Pro.SerializationInterop.RVProtoData.Graphics.Types.Gradient.Types.ColorStop colorStop)
    {
        return colorStop.Color.ToColor();
    }

    #endregion

    #region Text

    /// <summary>
    /// Builds the whole exchange message for one document; ToByteArray serializes its result to
    /// bytes.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text ToProtoText(
                this TextDocument document)
    {
        var protoText = new Pro.SerializationInterop.RVProtoData.Graphics.Types.Text
        {
            VerticalAlignment = document.Settings.Alignment.ToProtoVerticalAlignment(),
            Transform = document.Settings.Transform.Serialize(),
            TransformDelimiter = document.Settings.TransformDelimiter,
            ScaleBehavior = document.Settings.ScaleMode.ToProtoFontScaleBehavior(),
            RtfData = document.ToRTFData(),
            Margins = document.Settings.Margins.ToProtoEdgeInsets(),
            Shadow = document.Settings.Shadow.ToProtoShadow(),
            Attributes = document.ToProtoAttributes(),
            IsSuperscriptStandardized = true,
            ChordPro = document.Settings.ChordPro.ToProtoChordPro(),
        };
        return protoText;
    }

    /// <summary>
    /// Rebuilds a TextDocument from its exchange form. Returns null when the RTF payload fails to
    /// parse; a parse exception is logged and not rethrown, except a ThreadAbortException, which is
    /// allowed to propagate. With ignoreVisualProperties set, only capitalization custom attributes
    /// are applied and layout, fill, font, margins and paragraph style are left as the RTF produced
    /// them.
    /// </summary>
    /// <summary>
    /// Media fills are built by the given factory. The container id is not used: the fill media of
    /// this version keep no container.
    /// </summary>
    public static TextDocument ToDocument(this Pro.SerializationInterop.RVProtoData.Graphics.Types.Text protoText, ITextFillMediaFactory fillMediaFactory, string containerId, ApplicationData applicationData = null) =>
        protoText.ToDocument(applicationData, false, fillMediaFactory);

    /// <summary>
    /// The order of steps matters. The RTF is parsed first, then settings, ranged custom
    /// attributes, margins, paragraph style, run attributes and fill are laid over it. Last, an
    /// empty document's first run and older MacOS superscripts are adjusted. applicationData is
    /// read only for its PlatformType.
    /// </summary>
    public static TextDocument ToDocument(this Pro.SerializationInterop.RVProtoData.Graphics.Types.Text protoText, ApplicationData applicationData = null, bool ignoreVisualProperties = false, ITextFillMediaFactory fillMediaFactory = null)
    {
        TextDocument document = null;
        try
        {
            document = protoText.RtfData?.ToDocument();
        }
        catch (Exception ex) when (ex is not ThreadAbortException)
        {
            Log.Error("Failed to parse RTF document: {0}", ex);
        }
        if (document == null)
            return null;

        // The deserializing flag stays raised for every overlay below and is lowered just before
        // the return.
        document.SetIsDeserializing(true);

        if (!ignoreVisualProperties)
        {
            document.Settings.Alignment = protoText.VerticalAlignment.ToDocumentAlignment();
            document.Settings.Transform = protoText.Transform.Deserialize();
            document.Settings.TransformDelimiter = protoText.TransformDelimiter;
            document.Settings.ScaleMode = protoText.ScaleBehavior.ToFontScaleBehavior();

            // Shadow fields are copied one by one into the document's existing Shadow object; with
            // no shadow message, the shadow from the RTF parse is left as it is.
            if (protoText.Shadow != null)
            {
                document.Settings.Shadow.Angle = protoText.Shadow.Angle.ToAngle();
                document.Settings.Shadow.BlurRadius = protoText.Shadow.Radius;
                document.Settings.Shadow.Color = protoText.Shadow.Color.ToColor();
                document.Settings.Shadow.IsEnabled = protoText.Shadow.Enable;
                document.Settings.Shadow.Offset = protoText.Shadow.Offset;
                document.Settings.Shadow.Opacity = protoText.Shadow.Opacity;
            }

            if (protoText.ChordPro != null)
            {
                document.Settings.ChordPro.Enabled = protoText.ChordPro.Enabled;
                // Notation is cast between two enums by number, so both enums must keep matching
                // numeric values.
                document.Settings.ChordPro.Notation = (ChordProNotationType)protoText.ChordPro.Notation;
                // An unset color becomes Black through ToColor.
                document.Settings.ChordPro.Color = protoText.ChordPro.Color.ToColor();
            }
        }

        // Custom attributes are applied in message order, so when two entries set the same
        // property on overlapping ranges, the later entry wins.
        if (protoText.Attributes?.CustomAttributes != null)
        {
            foreach (var customAttribute in protoText.Attributes.CustomAttributes)
            {
                if (ignoreVisualProperties)
                {
                    // Only capitalization is honoured in this mode; every other attribute case is
                    // skipped.
                    if (customAttribute.AttributeCase == ProtoPropertiesCase.Capitalization)
                        iterateCapRange(r => r.Settings.CapitalizationType = customAttribute.Capitalization.ToCapitalizationType());
                }
                else
                {
                    // Each case hands a setter to iterateRange, which applies it to the runs in
                    // the attribute's range or, when End is negative, sets the document-level run
                    // value instead.
                    switch (customAttribute.AttributeCase)
                    {
                        case ProtoPropertiesCase.Capitalization:
                            iterateRange(r => r.Settings.CapitalizationType = customAttribute.Capitalization.ToCapitalizationType());
                            break;
                        case ProtoPropertiesCase.OriginalFontSize:
                            // The stored size is cast to int, so any fraction is dropped.
                            iterateRange(r => r.Settings.CharacterSize = (int)customAttribute.OriginalFontSize);
                            break;
                        case ProtoPropertiesCase.TextGradientFill:
                            iterateRange(r => r.Settings.Fill = customAttribute.TextGradientFill.ToGradientTextFill());
                            break;
                        case ProtoPropertiesCase.MediaFill:
                            // The setter calls the converter once per run, so every run in the
                            // range gets its own fill instance built by the given factory or, when
                            // that is null, the registered one.
                            iterateRange(r => r.Settings.Fill = customAttribute.MediaFill.ToMediaTextFill(fillMediaFactory));
                            break;
                        case ProtoPropertiesCase.CutOutFill:
                            iterateRange(r => r.Settings.Fill = customAttribute.CutOutFill.ToCutOutTextFill());
                            break;
                        case ProtoPropertiesCase.BackgroundEffect:
                            // A BackgroundEffect with no effect set resets the range to a plain
                            // SolidTextFill.
                            switch (customAttribute.BackgroundEffect.EffectTypeCase)
                            {
                                case BackgroundEffect.EffectTypeOneofCase.None:
                                    iterateRange(r => r.Settings.Fill = new SolidTextFill());
                                    break;
                                case BackgroundEffect.EffectTypeOneofCase.BackgroundBlur:
                                    iterateRange(r => r.Settings.Fill = customAttribute.BackgroundEffect.BackgroundBlur.ToBackgroundBlurTextFill());
                                    break;
                                case BackgroundEffect.EffectTypeOneofCase.BackgroundInvert:
                                    iterateRange(r => r.Settings.Fill = customAttribute.BackgroundEffect.BackgroundInvert.ToBackgroundInvertTextFill());
                                    break;
                            }
                            break;
                        case ProtoPropertiesCase.Chord:
                            iterateRange(r => r.Settings.ChordAnnotation = customAttribute.Chord);
                            break;
                        case ProtoPropertiesCase.ShouldPreserveForegroundColor:
                            iterateRange(r => r.Settings.PreserveFillColor = customAttribute.ShouldPreserveForegroundColor);
                            break;
                    }
                }

                // Both local functions capture the loop's customAttribute, so each call works on
                // the entry currently being processed.
                void iterateCapRange(Action<RunBase> iterator)
                {
                    // A negative End is taken as the whole document, and the value goes to the
                    // document-level run settings instead of into individual runs.
                    if (customAttribute.Range.End < 0)
                    {
                        document.Attributes.RunSettings.CapitalizationType = customAttribute.Capitalization.ToCapitalizationType();
                    }
                    else
                    {
                        document.IterateRuns(new Range(customAttribute.Range.Start, customAttribute.Range.End), true, iterator);
                    }
                }

                void iterateRange(Action<RunBase> iterator)
                {
                    // In the whole-document case the setter is ignored and the value is recomputed
                    // per case. OriginalFontSize, Chord and ShouldPreserveForegroundColor have no
                    // case here, so with a negative End they change nothing.
                    if (customAttribute.Range.End < 0)
                    {
                        switch (customAttribute.AttributeCase)
                        {
                            case ProtoPropertiesCase.Capitalization:
                                document.Attributes.RunSettings.CapitalizationType = customAttribute.Capitalization.ToCapitalizationType();
                                break;
                            case ProtoPropertiesCase.TextGradientFill:
                                document.Attributes.RunSettings.Fill = customAttribute.TextGradientFill.ToGradientTextFill();
                                break;
                            case ProtoPropertiesCase.MediaFill:
                                document.Attributes.RunSettings.Fill = customAttribute.MediaFill.ToMediaTextFill(fillMediaFactory);
                                break;
                            case ProtoPropertiesCase.CutOutFill:
                                document.Attributes.RunSettings.Fill = customAttribute.CutOutFill.ToCutOutTextFill();
                                break;
                            case ProtoPropertiesCase.BackgroundEffect:
                                switch (customAttribute.BackgroundEffect.EffectTypeCase)
                                {
                                    case BackgroundEffect.EffectTypeOneofCase.None:
                                        document.Attributes.RunSettings.Fill = new SolidTextFill();
                                        break;
                                    case BackgroundEffect.EffectTypeOneofCase.BackgroundBlur:
                                        document.Attributes.RunSettings.Fill = customAttribute.BackgroundEffect.BackgroundBlur.ToBackgroundBlurTextFill();
                                        break;
                                    case BackgroundEffect.EffectTypeOneofCase.BackgroundInvert:
                                        document.Attributes.RunSettings.Fill = customAttribute.BackgroundEffect.BackgroundInvert.ToBackgroundInvertTextFill();
                                        break;
                                }
                                break;
                        }
                        return;
                    }
                    document.IterateRuns(new Range(customAttribute.Range.Start, customAttribute.Range.End), true, iterator);
                }
            }
        }

        if (!ignoreVisualProperties)
        {
            // Margins from the message are applied only while all four margins of the parsed
            // document are exactly zero, so any nonzero margin already there wins over the
            // message.
            if (protoText.Margins != null
                && document.Settings.Margins.Left == 0.0
                && document.Settings.Margins.Top == 0.0
                && document.Settings.Margins.Right == 0.0
                && document.Settings.Margins.Bottom == 0.0)
            {
                document.Settings.Margins.Left = protoText.Margins.Left;
                document.Settings.Margins.Top = protoText.Margins.Top;
                document.Settings.Margins.Right = protoText.Margins.Right;
                document.Settings.Margins.Bottom = protoText.Margins.Bottom;
            }

            if (protoText.Attributes?.ParagraphStyle != null)
            {
                // ToParagraphSettings can add a list to this document's ListSettingsCollection, so
                // it has to run against the document that will own the settings.
                var paragraphSettings = protoText.Attributes.ParagraphStyle.ToParagraphSettings(document);

                // The document keeps a clone, so it never shares the instance that is handed to
                // the first paragraph below.
                document.Attributes.ParagraphSettings = paragraphSettings.Clone();

                // Only an empty document pushes the style onto its first paragraph; paragraphs
                // with text keep the style the RTF gave them.
                if (!document.HasText)
                {
                    document.First().AssignSettings(paragraphSettings);
                }
            }

            // A missing Attributes or style message counts as None, so underline and strikethrough
            // both end up false.
            document.Attributes.RunSettings.Underline = (protoText.Attributes?.UnderlineStyle?.Style ?? Underline.Types.Style.None) != Underline.Types.Style.None;
            document.Attributes.RunSettings.Strikethrough = (protoText.Attributes?.StrikethroughStyle?.Style ?? Underline.Types.Style.None) != Underline.Types.Style.None;
            // With Attributes missing, the null-conditional chain makes the whole expression null,
            // and the fallback then gives None.
            document.Attributes.RunSettings.CapitalizationType = protoText.Attributes?.Capitalization.ToCapitalizationType() ?? CapitalizationType.None;
            document.Attributes.RunSettings.ScriptLevel = protoText.Attributes?.Superscript ?? 0;
            // With Attributes missing, the comparison is null against None, which is unequal, so
            // ligatures end up enabled.
            document.Attributes.RunSettings.LigaturesEnabled = protoText.Attributes?.LigatureStyle != Text.Types.Attributes.Types.LigatureStyle.None;

            if (protoText.Attributes?.Font != null)
            {
                document.Attributes.RunSettings.Font = protoText.Attributes.Font.ToFont();
                // The double font size is truncated to an int, so 36.8 becomes 36.
                document.Attributes.RunSettings.CharacterSize = (int)protoText.Attributes.Font.Size;
            }

            // A null Attributes or an unset fill case matches no branch and leaves the fill that
            // the RTF produced.
            switch (protoText.Attributes?.FillCase)
            {
                case Text.Types.Attributes.FillOneofCase.TextGradientFill:
                    //Gradient Fill
                    document.Attributes.RunSettings.Fill = protoText.Attributes.TextGradientFill.ToGradientTextFill();
                    break;
                case Text.Types.Attributes.FillOneofCase.TextSolidFill:
                    //Solid Fill
                    if (protoText.Attributes == null) break;
                    document.Attributes.RunSettings.Fill = new SolidTextFill(protoText.Attributes.TextSolidFill.ToColor());
                    break;
                case Text.Types.Attributes.FillOneofCase.CutOutFill:
                    document.Attributes.RunSettings.Fill = protoText.Attributes.CutOutFill.ToCutOutTextFill();
                    break;
                case Text.Types.Attributes.FillOneofCase.MediaFill:
                    document.Attributes.RunSettings.Fill = protoText.Attributes.MediaFill.ToMediaTextFill(fillMediaFactory);
                    break;
                case Text.Types.Attributes.FillOneofCase.BackgroundEffect:
                    if (protoText.Attributes != null)
                    {
                        // An effect message with no effect set resets the document fill to a plain
                        // SolidTextFill.
                        switch (protoText.Attributes.BackgroundEffect.EffectTypeCase)
                        {
                            case BackgroundEffect.EffectTypeOneofCase.None:
                                document.Attributes.RunSettings.Fill = new SolidTextFill();
                                break;
                            case BackgroundEffect.EffectTypeOneofCase.BackgroundBlur:
                                document.Attributes.RunSettings.Fill = protoText.Attributes.BackgroundEffect.BackgroundBlur.ToBackgroundBlurTextFill();
                                break;
                            case BackgroundEffect.EffectTypeOneofCase.BackgroundInvert:
                                document.Attributes.RunSettings.Fill = protoText.Attributes.BackgroundEffect.BackgroundInvert.ToBackgroundInvertTextFill();
                                break;
                        }
                    }
                    break;
            }
        }

        // A document without text gives the document-level run settings, as set by all the
        // overlays above, to the first run of its first paragraph.
        if (!document.HasText)
        {
            document.First().First().AssignSettings(document.Attributes.RunSettings);
        }

        // if protoText.IsSuperscriptStandardized is false, it means the protoText is from the older version of the file
        // We need to convert the superscript level from the older version to the new version that has fixed for MacOS
        if (!ignoreVisualProperties && !protoText.IsSuperscriptStandardized && applicationData?.PlatformType == PlatformType.MacOS)
        {
            // Each run with a nonzero level is halved with rounding up, and its size is then
            // multiplied by 2 to the power of the new level's magnitude. Level 3 at size 12
            // becomes level 2 at size 48; level -3 becomes ceil(-1.5) = -1 at size 24.
            document.IterateRuns(Range.All, false, run =>
            {
                if (run.Settings.ScriptLevel != 0)
                {
                    run.Settings.ScriptLevel = (int)Math.Ceiling(run.Settings.ScriptLevel / 2.0);
                    run.Settings.CharacterSize = (int)(run.Settings.CharacterSize * Math.Pow(2.0, Math.Abs(run.Settings.ScriptLevel)));
                }
            });

            // The same conversion is applied separately to the document-level run settings, with
            // the same numbers as for runs.
            if (document.Attributes.RunSettings.ScriptLevel != 0)
            {
                document.Attributes.RunSettings.ScriptLevel = (int)Math.Ceiling(document.Attributes.RunSettings.ScriptLevel / 2.0);
                document.Attributes.RunSettings.CharacterSize = (int)(document.Attributes.RunSettings.CharacterSize * Math.Pow(2.0, Math.Abs(document.Attributes.RunSettings.ScriptLevel)));
            }
        }

        document.SetIsDeserializing(false);

        return document;
    }

    public static ByteString ToRTFData(this TextDocument document)
    {
        var str = document.ToRTF();
        var bytes = System.Text.Encoding.UTF8.GetBytes(str);
        return bytes.ToByteString();
    }

    public static TextDocument ToDocument(this ByteString rtfData)
    {
        // A null or empty payload gives a new empty document instead of null.
        if (rtfData == null || rtfData.IsEmpty)
            return new TextDocument();

        var str = System.Text.Encoding.UTF8.GetString(rtfData.ToByteArray());
        return TextDocumentExtensions.ToTextDocument(str);
    }

    #region Text Document

    #region Paragraph Settings

    private static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment ToProtoVerticalAlignment(
        this DocumentAlignment alignment)
    {
        // Any DocumentAlignment other than Top, Middle and Bottom is written as Center.
        switch (alignment)
        {
            case DocumentAlignment.Top:
                return Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Top;
            case DocumentAlignment.Middle:
                return Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Center;
            case DocumentAlignment.Bottom:
                return Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Bottom;
        }
        return Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Center;
    }

    private static DocumentAlignment ToDocumentAlignment(
        this Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment alignment)
    {
        // Any value other than Top, Center and Bottom reads back as Middle.
        switch (alignment)
        {
            case Text.Types.VerticalAlignment.Top:
                return DocumentAlignment.Top;

            case Text.Types.VerticalAlignment.Center:
                return DocumentAlignment.Middle;

            case Text.Types.VerticalAlignment.Bottom:
                return DocumentAlignment.Bottom;
        }
        return DocumentAlignment.Middle;
    }

    private static Text.Types.ScaleBehavior ToProtoFontScaleBehavior(this ScaleMode fontScaleBehavior)
    {
        // Down maps to OnlyShrink and None maps to Static; every other mode is written as Auto.
        switch (fontScaleBehavior)
        {
            case ScaleMode.Down:
                return Text.Types.ScaleBehavior.OnlyShrink;

            case ScaleMode.None:
                return Text.Types.ScaleBehavior.Static;
        }
        return Text.Types.ScaleBehavior.Auto;
    }

    private static ScaleMode ToFontScaleBehavior(this Text.Types.ScaleBehavior protoFontScaleBehavior)
    {
        // Only OnlyShrink and Static are matched, so Auto and any other value read back as
        // ScaleMode.None.
        switch (protoFontScaleBehavior)
        {
            case Text.Types.ScaleBehavior.OnlyShrink:
                return ScaleMode.Down;

            case Text.Types.ScaleBehavior.Static:
                return ScaleMode.None;
        }
        return ScaleMode.None;
    }
    #endregion

    #region Text Attributes

    /// <summary>
    /// Writes the document-wide run and paragraph settings, the counterpart of what ToDocument
    /// reads back; per-run formatting travels in the RTF.
    /// </summary>
    private static Text.Types.Attributes ToProtoAttributes(this TextDocument document)
    {
        // Every attribute here comes from the document-level run settings; underline,
        // strikethrough and solid fill colors all reuse FillColor.
        var runSettings = document.Attributes.RunSettings;
        var attributes = new Text.Types.Attributes
        {
            Capitalization = runSettings.CapitalizationType.ToProtoCapitalization(),
            Font = runSettings.ToProtoFont(),
            Kerning = runSettings.CharacterSpacing,
            ParagraphStyle = document.Attributes.ParagraphSettings.ToProtoParagraph(document),
            StrokeColor = runSettings.StrokeColor.ToProtoColor(),
            StrokeWidth = runSettings.StrokeThickness,
            TextColor = runSettings.FillColor.ToProtoColor(),
            Superscript = runSettings.ScriptLevel,
            LigatureStyle = runSettings.LigaturesEnabled ? Text.Types.Attributes.Types.LigatureStyle.Default : Text.Types.Attributes.Types.LigatureStyle.None,
        };

        if (runSettings.Underline)
        {
            attributes.UnderlineStyle = new Underline { Pattern = Underline.Types.Pattern.Solid, Style = Underline.Types.Style.Single };
            attributes.UnderlineColor = runSettings.FillColor.ToProtoColor();
        }

        if (runSettings.Strikethrough)
        {
            attributes.StrikethroughStyle = new Underline { Pattern = Underline.Types.Pattern.Solid, Style = Underline.Types.Style.Single };
            attributes.StrikethroughColor = runSettings.FillColor.ToProtoColor();
        }

        // The fill type decides which oneof member is set, and setting one member of a protobuf
        // oneof clears the others. A solid fill, or any type not listed, falls through to
        // TextSolidFill with FillColor.
        switch (runSettings.Fill)
        {
            case GradientTextFill gradientFill:
                attributes.TextGradientFill = gradientFill.ToProtoGradientFill();
                break;
            case MediaTextFill mediaFill:
                attributes.MediaFill = mediaFill.ToProtoMediaFill();
                break;
            case CutOutTextFill cutOutFill:
                attributes.CutOutFill = cutOutFill.ToProtoCutOutTextFill();
                break;
            case BackgroundBlurTextFill blurFill:
                attributes.BackgroundEffect = new BackgroundEffect { BackgroundBlur = blurFill.ToProtoBackgroundBlurTextFill() };
                break;
            case BackgroundInvertTextFill invertFill:
                attributes.BackgroundEffect = new BackgroundEffect { BackgroundInvert = invertFill.ToProtoBackgroundInvertTextFill() };
                break;
            default:
                attributes.TextSolidFill = runSettings.FillColor.ToProtoColor();
                break;
        }

        return attributes;
    }

    private static Text.Types.Attributes.Types.Capitalization ToProtoCapitalization(
        this CapitalizationType capitalizationType)
    {
        // Any value other than the three listed is written as None.
        switch (capitalizationType)
        {
            case CapitalizationType.None:
                return Text.Types.Attributes.Types.Capitalization.None;

            case CapitalizationType.AllCaps:
                return Text.Types.Attributes.Types.Capitalization.AllCaps;

            case CapitalizationType.SmallCaps:
                return Text.Types.Attributes.Types.Capitalization.SmallCaps;
        }
        return Text.Types.Attributes.Types.Capitalization.None;
    }

    private static CapitalizationType ToCapitalizationType(
        this Text.Types.Attributes.Types.Capitalization protoCapitalizationType)
    {
        // Any proto value other than the three listed reads back as None.
        switch (protoCapitalizationType)
        {
            case Text.Types.Attributes.Types.Capitalization.None:
                return CapitalizationType.None;

            case Text.Types.Attributes.Types.Capitalization.AllCaps:
                return CapitalizationType.AllCaps;

            case Text.Types.Attributes.Types.Capitalization.SmallCaps:
                return CapitalizationType.SmallCaps;
        }

        return CapitalizationType.None;
    }

    #endregion

    #region Text Fills

    private static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.GradientFill ToProtoGradientFill(this GradientTextFill gradientTextFill)
    {
        Text.Types.GradientFill fill = new Text.Types.GradientFill();
        // Only the angle, the stretch flag and exactly two stops are written, start first and end
        // second; ToGradientTextFill reads them back by index 0 and 1.
        fill.Gradient = new Gradient
        {
            Angle = gradientTextFill.Angle.ToProtoAngle()
        };
        fill.StretchToDocumentBounds = gradientTextFill.StretchToDocumentBounds;

        fill.Gradient.Stops.Add(gradientTextFill.StartColor.ToProtoColorStop());
        fill.Gradient.Stops.Add(gradientTextFill.EndColor.ToProtoColorStop());

        return fill;
    }

    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.MediaFill ToProtoMediaFill(this MediaTextFill mediaTextFill)
    {
        // A fill with no media writes a MediaFill whose Media is null, which ToMediaTextFill reads
        // back as an empty MediaTextFill.
        return new Text.Types.MediaFill
        {
            Media = mediaTextFill.Media?.Serialize(),
        };
    }

    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.CutOutFill ToProtoCutOutTextFill(this CutOutTextFill cutOutTextFill)
    {
        // A cut-out fill carries no data; the presence of the message alone marks it.
        return new Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.CutOutFill();
    }

    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.BackgroundEffect.Types.BackgroundEffectBlur ToProtoBackgroundBlurTextFill(this BackgroundBlurTextFill fill)
    {
        return new BackgroundEffect.Types.BackgroundEffectBlur
        {
            BlurAmount = fill.Blur,
            Saturation = fill.Saturation
        };
    }

    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.BackgroundEffect.Types.BackgroundEffectInvert ToProtoBackgroundInvertTextFill(this BackgroundInvertTextFill fill)
    {
        // An invert effect carries no data, so an empty message is enough.
        return new BackgroundEffect.Types.BackgroundEffectInvert();
    }

    private static GradientTextFill ToGradientTextFill(
        this Text.Types.GradientFill gradientFill)
    {
        return new GradientTextFill(gradientFill.Gradient.Stops[0].Color.ToColor(),
                                    gradientFill.Gradient.Stops[1].Color.ToColor(),
                                    gradientFill.Gradient.Angle.ToAngle(),
                                    gradientFill.StretchToDocumentBounds);
    }

    /// <summary>
    /// Converts a proto MediaFill to a MediaTextFill. 
    /// If the media factory is null, the calling method should provide custom means to create the object.
    /// </summary>
    private static MediaTextFill ToMediaTextFill(
        this Text.Types.MediaFill mediaFill, ITextFillMediaFactory fillMediaFactory)
    {
        // Without a given factory the registered one is used. With none, or with no media in the
        // message, this returns an empty MediaTextFill instead of failing.
        ITextFillMediaFactory mediaFactory = fillMediaFactory ?? MediaFactory;
        if (mediaFactory == null || mediaFill?.Media == null)
            return new MediaTextFill();

        ITextFillMedia fillMedia;
        // Video gets video media; Image, an unset case and any other type all get image media.
        switch (mediaFill.Media.TypePropertiesCase)
        {
            case Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Image:
                fillMedia = mediaFactory.CreateImageMedia();
                break;
            case Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Video:
                fillMedia = mediaFactory.CreateVideoMedia();
                break;
            default:
                fillMedia = mediaFactory.CreateImageMedia();
                break;
        }

        // The concrete media object restores itself from the full Media message.
        fillMedia.Deserialize(mediaFill.Media);
        return new MediaTextFill(fillMedia);
    }

    private static CutOutTextFill ToCutOutTextFill(this Text.Types.CutOutFill cutOutFill)
    {
        return new CutOutTextFill();
    }

    private static BackgroundBlurTextFill ToBackgroundBlurTextFill(this BackgroundEffect.Types.BackgroundEffectBlur protoFill)
    {
        // The constructor takes saturation first and blur amount second, the reverse of the field
        // order in ToProtoBackgroundBlurTextFill.
        return new BackgroundBlurTextFill(protoFill.Saturation, protoFill.BlurAmount);
    }

    private static BackgroundInvertTextFill ToBackgroundInvertTextFill(this BackgroundEffect.Types.BackgroundEffectInvert protoFill)
    {
        return new BackgroundInvertTextFill();
    }

    #endregion

    #region Delivery Helpers

    private static Pro.SerializationInterop.RVProtoData.Graphics.Types.EdgeInsets ToProtoEdgeInsets(
        this Margins margins)
    {
        return new EdgeInsets
        {
            Left = margins.Left,
            Top = margins.Top,
            Right = margins.Right,
            Bottom = margins.Bottom
        };
    }

    private static Pro.SerializationInterop.RVProtoData.Graphics.Types.Shadow ToProtoShadow(
        this Pro.Text.Shadow shadow)
    {
        return new Shadow
        {
            Angle = shadow.Angle.ToProtoAngle(),
            Color = shadow.Color.ToProtoColor(),
            Enable = shadow.IsEnabled,
            Offset = shadow.Offset,
            Opacity = shadow.Opacity,
            Radius = shadow.BlurRadius,
            Style = Shadow.Types.Style.Drop
        };
    }

    private static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ChordPro ToProtoChordPro(
        this Pro.Text.ChordPro chordPro)
    {
        return new()
        {
            Enabled = chordPro.Enabled,
            Notation = (Text.Types.ChordPro.Types.Notation)chordPro.Notation,
            Color = chordPro.Color?.ToProtoColor()
        };
    }

    private static ProtoFont ToProtoFont(this RunSettings runSettings)
    {
        // The size comes from CharacterSize, not from the FontInfo, so the run's size is what gets
        // stored.
        var protoFont = runSettings.Font.ToProtoFont();
        protoFont.Size = (Double)runSettings.CharacterSize;

        return protoFont;
    }

    public static ProtoFont ToProtoFont(this FontInfo fontInfo)
    {
        // Name prefers PSName, then FullName, then an empty string. Every string field gets an
        // empty string instead of null because Google.Protobuf string setters throw on null.
        return new ProtoFont
        {
            Bold = fontInfo.IsBold,
            Italic = fontInfo.IsItalic,
            Name = fontInfo.PSName ?? fontInfo.FullName ?? String.Empty,
            Face = fontInfo.SystemFaceName ?? String.Empty,
            Family = fontInfo.SystemFamilyName ?? String.Empty
        };
    }

    public static FontInfo ToFont(this ProtoFont protoFont)
    {
        // A missing font returns default(FontInfo) without a library lookup.
        if (protoFont is null)
            return default(FontInfo);

        // Only bold or regular weight and the italic flag carry over; the stretch is always
        // Normal.
        var fontInfo = new FontInfo(protoFont.Family,
            protoFont.Face,
            protoFont.Name,
            protoFont.Bold ? FontWeights.Bold : FontWeights.Regular,
            FontStretches.Normal,
            protoFont.Italic,
            true);

        // When the shared library finds a real match, that font's Info replaces the built one. On
        // a fallback, the requested names are kept, so ToProtoFont writes them out again
        // unchanged.
        var font = SharedTypefaceLibrary.Library.FindFont(fontInfo, out var isFallback);

        return isFallback ? fontInfo
                          : font.Info;
    }

    #endregion

    #region Paragraph Attributes

    /// <summary>
    /// Line height is stored as a multiple only in Multiple mode; every other spacing mode writes
    /// 1.0. On the way back the mode is always Multiple, so other modes do not round-trip.
    /// </summary>
    private static Paragraph ToProtoParagraph(this ParagraphSettings paragraphSettings, TextDocument document)
    {
        var protoParagraph = new Paragraph
        {
            Alignment = paragraphSettings.Alignment.ToProtoParagraphAlignment(),
            FirstLineHeadIndent = paragraphSettings.FirstLineIndent,
            HeadIndent = paragraphSettings.LeftIndent,

            LineHeightMultiple = paragraphSettings.SpacingMode == LineSpacingMode.Multiple ? paragraphSettings.LineSpacing : 1.0,
            LineSpacing = paragraphSettings.AdditionalLineSpacing,
            ParagraphSpacing = paragraphSettings.AfterParagraph,
            ParagraphSpacingBefore = paragraphSettings.BeforeParagraph,
            TailIndent = paragraphSettings.RightIndent,
            TextList = ToProtoParagraphTextList(document.ListSettingsCollection, paragraphSettings),
        };
        // Only each stop's position is written; ToParagraphSettings restores every stop as a Left
        // stop.
        protoParagraph.TabStops.AddRange(paragraphSettings.TabStops.Select(ToProtoTabStop));

        return protoParagraph;
    }

    private static Paragraph.Types.TextList ToProtoParagraphTextList(ListSettingsCollection listSettingsCollection, ParagraphSettings paragraphSettings)
    {
        // ElementAtOrDefault returns null for an index outside the collection, so an out-of-range
        // ListIndex or LevelIndex produces a disabled list below instead of throwing.
        var listProvider = listSettingsCollection.ElementAtOrDefault(paragraphSettings.ListIndex);
        var levelSettings = listProvider?.Levels.ElementAtOrDefault(paragraphSettings.LevelIndex);

        Paragraph.Types.TextList.Types.NumberType getNumberType()
        {
            if (!paragraphSettings.IsPartOfList)
            {
                return Paragraph.Types.TextList.Types.NumberType.Square;
            }
            // Bullet levels map their glyph, and a bullet type not listed, such as Dash, is
            // written as Diamond.
            if (levelSettings.IsBullet)
            {
                switch (levelSettings.BulletType)
                {
                    case BulletType.Diamond:
                        return Paragraph.Types.TextList.Types.NumberType.Diamond;

                    case BulletType.Checkmark:
                        return Paragraph.Types.TextList.Types.NumberType.Checkmark;

                    case BulletType.Square:
                        return Paragraph.Types.TextList.Types.NumberType.Square;

                    case BulletType.Circle:
                        return Paragraph.Types.TextList.Types.NumberType.Circle;

                    default:
                        return Paragraph.Types.TextList.Types.NumberType.Diamond;
                }
            }
            // Numbered levels map their scheme, and any other scheme is written as ArabicNumeral.
            switch (levelSettings.NumberingScheme)
            {
                case NumberingScheme.Arabic:
                    return Paragraph.Types.TextList.Types.NumberType.ArabicNumeral;

                case NumberingScheme.LowercaseRomanNumeral:
                    return Paragraph.Types.TextList.Types.NumberType.LowerRoman;

                case NumberingScheme.UppercaseRomanNumeral:
                    return Paragraph.Types.TextList.Types.NumberType.UpperRoman;

                default:
                    return Paragraph.Types.TextList.Types.NumberType.ArabicNumeral;
            }
        }

        // A paragraph outside a list, or one whose level cannot be found, writes only IsEnabled =
        // false.
        if (!paragraphSettings.IsPartOfList || levelSettings is null)
        {
            return new()
            {
                IsEnabled = false
            };
        }

        // Prefix, Postfix and StartingNumber are written, but ToParagraphSettings does not read
        // them back.
        return new()
        {
            IsEnabled = true,
            NumberType = getNumberType(),
            Prefix = levelSettings.Prefix,
            Postfix = levelSettings.Suffix,
            StartingNumber = levelSettings.StartNumber,
        };
    }

    /// <summary>
    /// Builds fresh settings from the proto paragraph. For an enabled text list it also adds a new
    /// one-level list to the document and points ListIndex at it, so each enabled paragraph decoded
    /// adds one more list to the collection.
    /// </summary>
    private static ParagraphSettings ToParagraphSettings(this Paragraph protoParagraph, TextDocument document)
    {
        // There is no such setting for now, so we always set it to LineSpacingMode.Multiple
        var settings = new ParagraphSettings(protoParagraph.Alignment.ToParagraphAlignment(),
                                             LineSpacingMode.Multiple,
                                             protoParagraph.LineHeightMultiple,
                                             protoParagraph.LineSpacing,
                                             protoParagraph.ParagraphSpacingBefore,
                                             protoParagraph.ParagraphSpacing,
                                             protoParagraph.HeadIndent,
                                             protoParagraph.TailIndent,
                                             protoParagraph.FirstLineHeadIndent);

        // Every tab stop comes back as a Left stop at its stored location.
        protoParagraph.TabStops.ForEach(t => settings.TabStops.AddStop(t.Location, TabStopType.Left));
        if (protoParagraph.TextList?.IsEnabled == true)
        {
            var generateBullet = true;
            var bulletType = BulletType.Dash;
            var numberingScheme = NumberingScheme.Arabic;
            // A number type not handled below keeps the defaults: the Dash bullet, as LevelSettings
            // falls back to for an unknown glyph.
            switch (protoParagraph.TextList.NumberType)
            {
                case Paragraph.Types.TextList.Types.NumberType.Circle:
                    bulletType = BulletType.Circle;
                    break;
                case Paragraph.Types.TextList.Types.NumberType.Diamond:
                    bulletType = BulletType.Diamond;
                    break;
                case Paragraph.Types.TextList.Types.NumberType.Checkmark:
                    bulletType = BulletType.Checkmark;
                    break;
                case Paragraph.Types.TextList.Types.NumberType.Square:
                    bulletType = BulletType.Square;
                    break;
                case Paragraph.Types.TextList.Types.NumberType.UpperRoman:
                    // The Roman and Arabic types switch the level to numbering and turn the bullet
                    // off.
                    generateBullet = false;
                    numberingScheme = NumberingScheme.UppercaseRomanNumeral;
                    break;
                case Paragraph.Types.TextList.Types.NumberType.LowerRoman:
                    numberingScheme = NumberingScheme.LowercaseRomanNumeral;
                    generateBullet = false;
                    break;
                case Paragraph.Types.TextList.Types.NumberType.ArabicNumeral:
                    generateBullet = false;
                    numberingScheme = NumberingScheme.Arabic;
                    break;
            }

            // The list uses ListPreset.None and gets a single level, so the paragraph's level
            // index is always 0.
            var listSettings = document.ListSettingsCollection.AddList(ListPreset.None, out var listIndex);
            var levelSettings = new LevelSettings()
            {
                IsBullet = generateBullet,
                BulletType = bulletType,
                NumberingScheme = numberingScheme
            };
            listSettings.Levels.AddLevel(levelSettings);
            settings.ListIndex = listIndex;
            settings.LevelIndex = 0;
        }

        return settings;
    }

    public static Text.Types.Attributes.Types.Alignment ToProtoParagraphAlignment(this ParagraphAlignment paragraphAlignment)
    {
        switch (paragraphAlignment)
        {
            case ParagraphAlignment.Left:
                return Text.Types.Attributes.Types.Alignment.Left;

            case ParagraphAlignment.Center:
                return Text.Types.Attributes.Types.Alignment.Center;

            case ParagraphAlignment.Right:
                return Text.Types.Attributes.Types.Alignment.Right;

            case ParagraphAlignment.Justified:
                return Text.Types.Attributes.Types.Alignment.Justified;
        }
        // Any alignment not listed is written as Center.
        return Text.Types.Attributes.Types.Alignment.Center;
    }

    public static ParagraphAlignment ToParagraphAlignment(this Text.Types.Attributes.Types.Alignment protoParagraphAlignment)
    {
        switch (protoParagraphAlignment)
        {
            // Natural reads as Left; any other value not listed reads as Center.
            case Text.Types.Attributes.Types.Alignment.Left:
            case Text.Types.Attributes.Types.Alignment.Natural:
                return ParagraphAlignment.Left;

            case Text.Types.Attributes.Types.Alignment.Center:
                return ParagraphAlignment.Center;

            case Text.Types.Attributes.Types.Alignment.Right:
                return ParagraphAlignment.Right;

            case Text.Types.Attributes.Types.Alignment.Justified:
                return ParagraphAlignment.Justified;
        }
        return ParagraphAlignment.Center;
    }

    private static Paragraph.Types.TabStop ToProtoTabStop(this TabStop tabStop)
    {
        return new Paragraph.Types.TabStop
        {
            Location = tabStop.Position
        };
    }

    #endregion

    #endregion

    #endregion

    #region Version 

    public static Pro.SerializationInterop.RVProtoData.Version ToProtoVersion(this System.Version version)
    {
        // Revision is stored as PatchVersion and Build as text. A Version built from major and
        // minor only has Build and Revision of -1, so Build becomes the text -1 and Revision, cast
        // to UInt32 in an unchecked context, becomes 4294967295.
        return new Pro.SerializationInterop.RVProtoData.Version()
        {
            Build = version.Build.ToString(),
            MajorVersion = (UInt32)version.Major,
            MinorVersion = (UInt32)version.Minor,
            PatchVersion = (UInt32)version.Revision
        };
    }

    public static System.Version ToVersion(this Pro.SerializationInterop.RVProtoData.Version protoVersion)
    {
        if (protoVersion == null)
            return new System.Version();

        // An unparsable Build leaves build at 0. Each UInt32 is cast back to Int32 and clamped at
        // 0, so 4294967295 becomes -1 and then 0. The four-part constructor always yields all four
        // components non-negative.
        int.TryParse(protoVersion.Build, out int build);
        return new System.Version(Math.Max((Int32)protoVersion.MajorVersion, 0),
                                  Math.Max((Int32)protoVersion.MinorVersion, 0),
                                  Math.Max(0, build),
                                  Math.Max((Int32)protoVersion.PatchVersion, 0));
    }

    #endregion

    #region File Paths

    public static Pro.SerializationInterop.RVProtoData.URL WebURLToProtoURL(this String webURL)
    {
        // Null or empty text produces no URL message at all.
        if(webURL.NullableIsNullOrEmpty())
        {
            return null;
        }
        return new Pro.SerializationInterop.RVProtoData.URL
        {
            AbsoluteString = webURL,
            Platform = URL.Types.Platform.Web
        };
    }

    public static String ProtoURLToWebURL(this Pro.SerializationInterop.RVProtoData.URL protoURL)
    {
        // Any platform other than Web returns null, even when AbsoluteString is set.
        if (protoURL.Platform != URL.Types.Platform.Web) 
        {
            return null;
        }

        return protoURL.AbsoluteString;
    }

    #endregion

    #region Element DataLink

    public static Pro.SerializationInterop.RVProtoData.CollectionElementType ToProtoCollectionElement(
        this (Guid Id, String Name) data)
    {
        // A null name is stored as an empty string, because Google.Protobuf string setters reject
        // null.
        return new Pro.SerializationInterop.RVProtoData.CollectionElementType
        {
            ParameterUuid = data.Id.ToUUID(),
            ParameterName = data.Name ?? String.Empty
        };
    }

    /// <summary>
    /// Enables positional deconstruction, as in var (id, name) = element; an unparsable UUID yields
    /// a fresh Guid through ToGuid.
    /// </summary>
    public static void Deconstruct(this Pro.SerializationInterop.RVProtoData.CollectionElementType protoCollectionElement, out Guid id, out String name)
    {
        id = protoCollectionElement.ParameterUuid.ToGuid();
        name = protoCollectionElement.ParameterName;
    }

    public static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementText.Types.TextTransformOption SerializeForLink(
        this TextTransform elementTextLinkTransform)
    {
        // Every transform value is written as TextTransformOption.None.
        switch (elementTextLinkTransform)
        {
            default: return TextTransformOption.None;
        }
    }

    public static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Transform Serialize(
        this TextTransform elementTextLinkTransform)
    {
        // Both branches return None, so every transform is written as None.
        switch (elementTextLinkTransform)
        {
            case TextTransform.None: return Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Transform.None;
            default: return Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Transform.None;
        }
    }

    public static TextTransform Deserialize(
        this Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementText.Types.TextTransformOption protoTextTransformOption)
    {
        // Every option reads back as TextTransform.None.
        switch (protoTextTransformOption)
        {
            case TextTransformOption.None: return TextTransform.None;
            default: return TextTransform.None;
        }
    }

    public static TextTransform Deserialize(
        this Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Transform protoTextTransform)
    {
        // Every proto transform reads back as TextTransform.None.
        switch (protoTextTransform)
        {
            case Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Transform.None: return TextTransform.None;
            default: return TextTransform.None;
        }
    }

    #endregion

    #region Byte Arr

    public static Byte[] ToByteArray(this TextDocument document)
    {
        // A null document gives an empty array, and so does any exception while building or
        // encoding the message, so a caller sees the same result in both cases.
        if (document is null)
            return Array.Empty<Byte>();
        try
        {
            return document.ToProtoText().ToByteArray();
        }
        catch
        {
            return Array.Empty<Byte>();
        }
    }

    /// <summary>
    /// Passes no factory, so media fills fall back to the registered one, and no container id.
    /// </summary>
    public static TextDocument FromByteArray(this Byte[] byteArr) => byteArr.FromByteArray(null, null);

    public static TextDocument FromByteArray(this Byte[] byteArr, ITextFillMediaFactory fillMediaFactory, string containerId)
    {
        // A null array returns null rather than an empty document.
        if (byteArr is null)
            return null;
        try
        {
            var protoText = new Pro.SerializationInterop.RVProtoData.Graphics.Types.Text();
            // MergeFrom on an empty array leaves every field at its default, so RtfData is empty
            // and the result is an empty document, not null.
            protoText.MergeFrom(byteArr);
            return protoText.ToDocument(fillMediaFactory, containerId);
        }
        catch
        {
            // Malformed bytes and any exception during conversion both end up as null.
            return null;
        }
    }

    public static IEnumerable<String> ParseIdentifiers(this IEnumerable<NetworkAPI.Types.IndexOrNameIdentifier> identifiers)
    {
        // Each identifier is parsed, and the null results from an unset component are dropped by
        // NonNull.
        return identifiers.Select(i => (i.ParseIdentifier())).NonNull();
    }

    public static IEnumerable<KeyValuePair<String, String>> ParseIdentifierPairs(this IEnumerable<NetworkAPI.Types.IndexOrNameIdentifierPair> identifierPairs)
    {
        List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
        // A pair is kept only when both key and value parse; the others are skipped silently, and
        // the input order is preserved.
        foreach (var pair in identifierPairs)
        {
            var pairResult = pair.ParseIdentifierPair();
            if (pairResult != null)
                result.Add(pairResult.Value);
        }
        return result;
    }

    public static KeyValuePair<String, String>? ParseIdentifierPair(this NetworkAPI.Types.IndexOrNameIdentifierPair identifierPair)
    {
        String keyString = identifierPair.Key.ParseIdentifier();
        String valueString = identifierPair.Value.ParseIdentifier();
        
        if (keyString != null && valueString != null)
            return new KeyValuePair<String, String>(keyString, valueString);
        
        return null;
    }

    public static String ParseIdentifier(this NetworkAPI.Types.IndexOrNameIdentifier identifier)
    {
        switch (identifier.ComponentCase)
        {
            // An index is returned as its decimal text, so index 3 and the name 3 yield the same
            // string.
            case NetworkAPI.Types.IndexOrNameIdentifier.ComponentOneofCase.Index: return identifier.Index.ToString();
            case NetworkAPI.Types.IndexOrNameIdentifier.ComponentOneofCase.Name: return identifier.Name;
            // With no component set this returns null, which both callers above filter out.
            default: return null;
        }
    }

    #endregion

}
