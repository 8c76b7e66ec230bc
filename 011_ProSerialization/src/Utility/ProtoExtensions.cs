using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Text;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using EdgeInsets = Pro.SerializationInterop.RVProtoData.Graphics.Types.EdgeInsets;
using Point = Pro.SerializationInterop.RVProtoData.Graphics.Types.Point;
using Rect = Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect;
using ScaleBehavior = Pro.SerializationInterop.RVProtoData.Media.Types.ScaleBehavior;
using Shadow = Pro.SerializationInterop.RVProtoData.Graphics.Types.Shadow;
using Size = Pro.SerializationInterop.RVProtoData.Graphics.Types.Size;
using version = Pro.SerializationInterop.RVProtoData.Version;
using Range = Pro.Text.Range;

namespace Pro.Serialization.Utility
{
    /// <summary>
    /// Stateless: every member is a static method, so conversions share no fields and can be called
    /// in any order.
    /// </summary>
    public static class ProtoExtensions
    {
        #region Graphics

        /// <summary>
        /// Casts each component to double before copying X and Y, so a Vector2 of any numeric type
        /// can be written; the message holds only doubles.
        /// </summary>
        public static Point ToProtoPoint<T>(this Vector2<T> point)
        {
            Vector2<double> result = point.Cast<double>();

            return new Point
            {
                X = result.X,
                Y = result.Y,
            };
        }

        /// <summary>
        /// Uses the same cast as ToProtoPoint, but the vector's X becomes Width and Y becomes
        /// Height.
        /// </summary>
        public static Size ToProtoSize<T>(this Vector2<T> point)
        {
            Vector2<double> result = point.Cast<double>();

            return new Size
            {
                Width = result.X,
                Height = result.Y,
            };
        }

        /// <summary>
        /// A missing point reads as the origin (0, 0) instead of throwing.
        /// </summary>
        public static Vector2<double> ToVector(this Point protoPoint)
        {
            if (protoPoint is null)
            {
                return Vector2<double>.Zero;
            }

            return new Vector2<double>(
                protoPoint?.X ?? default,
                protoPoint?.Y ?? default);
        }

        /// <summary>
        /// A missing size reads as (1, 1), not zero. For example, ToRect on a Rect with Origin (10,
        /// 20) and no Size gives position (10, 20) and size (1, 1).
        /// </summary>
        public static Vector2<double> ToVector(this Size protoSize)
        {
            if (protoSize is null)
            {
                return Vector2<double>.One;
            }

            return new Vector2<double>(
                protoSize?.Width ?? default,
                protoSize?.Height ?? default);
        }

        /// <summary>
        /// Position becomes Origin and Size becomes Size, each through the generic vector
        /// converters above.
        /// </summary>
        public static Rect ToProtoRect<T>(this Rect<T> bounds)
        {
            return new Rect
            {
                Origin = bounds.Position.ToProtoPoint(),
                Size = bounds.Size.ToProtoSize(),
            };
        }

        /// <summary>
        /// A null message gives Rect&lt;double&gt;.Empty. Otherwise a missing Origin or Size falls
        /// back to (0, 0) or (1, 1) through the two ToVector overloads.
        /// </summary>
        public static Rect<double> ToRect(this Rect bounds)
        {
            if (bounds is null)
            {
                return Rect<double>.Empty;
            }

            return new Rect<double>(
                bounds.Origin.ToVector(),
                bounds.Size.ToVector());
        }

        /// <summary>
        /// Stores the CartesianValue of the angle after casting it to double. ToAngle is the
        /// reading side, and the shadow conversions use this pair.
        /// </summary>
        public static double ToProtoAngle<T>(this Angle<T> angle)
        {
            return angle.Cast<double>().CartesianValue;
        }

        public static Angle<double> ToAngle(this double protoAngle)
        {
            return new Angle<double>(protoAngle, true);
        }

        #endregion

        #region Common

        /// <summary>
        /// Writes the Guid as its default string form: 32 hex digits in hyphen-separated groups.
        /// </summary>
        public static SerializationInterop.RVProtoData.UUID ToUUID(this Guid id)
        {
            return new SerializationInterop.RVProtoData.UUID
            {
                String = id.ToString(),
            };
        }

        /// <summary>
        /// A null message, a null string or text that does not parse as a Guid yields a freshly
        /// generated Guid. Reading the same bad value twice therefore gives two different ids.
        /// </summary>
        public static Guid ToGuid(this SerializationInterop.RVProtoData.UUID uuid)
        {
            if (Guid.TryParse(uuid?.String, out Guid result))
            {
                return result;
            }

            return Guid.NewGuid();
        }

        /// <summary>
        /// Only whole Unix seconds are stored and Nanos stays zero, so any sub-second part of the
        /// DateTime is dropped.
        /// </summary>
        public static Timestamp ToTimeStamp(this DateTime dateTime)
        {
            return new Timestamp
            {
                Seconds = dateTime.ToUnixTimestamp(),
            };
        }

        /// <summary>
        /// The cast to long truncates toward zero. A slice of 2.9 seconds is stored as 2 and reads
        /// back through ToTimeSlice as 2 seconds.
        /// </summary>
        public static Timestamp ToTimeStamp(this TimeSlice time)
        {
            return new Timestamp
            {
                Seconds = (long)time.TotalSeconds,
            };
        }

        /// <summary>
        /// Reads only Seconds; any Nanos in the message is ignored.
        /// </summary>
        public static TimeSlice ToTimeSlice(this Timestamp timeStamp)
        {
            return TimeSlice.FromSeconds(timeStamp.Seconds);
        }

        /// <summary>
        /// Reads only Seconds and converts them with FromUnixTimestamp; any Nanos in the message is
        /// ignored.
        /// </summary>
        public static DateTime ToDateTime(this Timestamp timeStamp)
        {
            return DateTimeExtensions.FromUnixTimestamp(timeStamp.Seconds);
        }

        #endregion

        #region Media

        /// <summary>
        /// NormalizeComponent turns each 8-bit channel into a normalized value, which is then
        /// narrowed to float. ToColor reverses this through FromNormalizedRGBA, taking the channels
        /// in red, green, blue, alpha order.
        /// </summary>
        public static SerializationInterop.RVProtoData.Color ToProtoColor(this Color color)
        {
            return new SerializationInterop.RVProtoData.Color
            {
                Alpha = (float)color.A.NormalizeComponent(),
                Blue = (float)color.B.NormalizeComponent(),
                Green = (float)color.G.NormalizeComponent(),
                Red = (float)color.R.NormalizeComponent(),
            };
        }

        /// <summary>
        /// Only the colour is set; the stop's other fields keep their protobuf defaults.
        /// </summary>
        public static SerializationInterop.RVProtoData.Graphics.Types.Gradient.Types.ColorStop ToProtoColorStop(this Color color)
        {
            return new SerializationInterop.RVProtoData.Graphics.Types.Gradient.Types.ColorStop
            {
                Color = color.ToProtoColor(),
            };
        }

        /// <summary>
        /// A missing colour reads as opaque black rather than throwing.
        /// </summary>
        public static Color ToColor(this SerializationInterop.RVProtoData.Color color)
        {
            if (color is null)
            {
                return Colors.Black;
            }

            return ColorExtensions.FromNormalizedRGBA(
                color.Red,
                color.Green,
                color.Blue,
                color.Alpha);
        }

        /// <summary>
        /// Reads only the stop's colour, so a stop without a Color also gives black.
        /// </summary>
        public static Color ToColor(this SerializationInterop.RVProtoData.Graphics.Types.Gradient.Types.ColorStop colorStop)
        {
            return colorStop.Color.ToColor();
        }
        #endregion

        #region Text

        /// <summary>
        /// Writes the document as UTF-8 RTF plus separate settings, with Attributes read from the
        /// first paragraph and its first run. Each enum mapping throws NotSupportedException for an
        /// unsupported value, and that aborts the whole conversion.
        /// </summary>
        public static SerializationInterop.RVProtoData.Graphics.Types.Text ToProtoText(this TextDocument document)
        {
            return new SerializationInterop.RVProtoData.Graphics.Types.Text
            {
                VerticalAlignment = document.Settings.Alignment.ToProtoVerticalAlignment(),
                ScaleBehavior = document.Settings.ScaleMode.ToProtoFontScaleBehavior(),
                RtfData = document.ToRTFData(),
                Margins = document.Settings.Margins.ToProtoEdgeInsets(),
                Shadow = document.Settings.Shadow.ToProtoShadow(),
                Attributes = document.ToProtoAttributes(),
            };
        }

        /// <summary>
        /// Parses the RTF first and then layers the stored settings over the parsed document.
        /// Returns null when protoText or its RtfData is null, or when parsing throws. An empty
        /// RtfData instead yields a new empty TextDocument, which then receives the settings below.
        /// </summary>
        public static TextDocument ToDocument(this SerializationInterop.RVProtoData.Graphics.Types.Text protoText)
        {
            TextDocument document = null;
            // Any exception from parsing is logged and turned into a null result instead of being
            // rethrown to the caller.
            try
            {
                document = protoText?.RtfData?.ToDocument();
            }
            catch (Exception e)
            {
                Log.Error($"Failed to parse RTF document: {e}");
            }

            // Past this check protoText is also known to be non-null, because the null-conditional
            // chain above yields null for a null protoText.
            if (document == null)
            {
                return null;
            }

            // Both mappings throw NotSupportedException for an unknown stored value, and nothing
            // here catches it.
            document.Settings.Alignment = protoText.VerticalAlignment.ToDocumentAlignment();
            document.Settings.ScaleMode = protoText.ScaleBehavior.ToFontScaleBehavior();

            // Without a Shadow message, the parsed document's shadow settings are left as they
            // are. The shadow Style is not read back; ToProtoShadow always writes FormatDefault.
            if (protoText.Shadow != null)
            {
                // The angle goes through ToAngle, the reading side of ToProtoAngle, and the blur
                // radius comes from the message's Radius field.
                document.Settings.Shadow.Angle = protoText.Shadow.Angle.ToAngle();
                document.Settings.Shadow.BlurRadius = protoText.Shadow.Radius;
                document.Settings.Shadow.Color = protoText.Shadow.Color.ToColor();
                document.Settings.Shadow.IsEnabled = protoText.Shadow.Enable;
                document.Settings.Shadow.Offset = protoText.Shadow.Offset;
                document.Settings.Shadow.Opacity = protoText.Shadow.Opacity;
            }

            // Capitalisation is stored per run range rather than in the RTF, so each range is
            // reapplied here over the parsed runs. Only entries whose oneof case is Capitalization
            // are used; other cases are skipped.
            if (protoText.Attributes?.CustomAttributes != null)
            {
                foreach (SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.CustomAttribute customAttribute in protoText.Attributes.CustomAttributes)
                {
                    if (customAttribute.AttributeCase == SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.CustomAttribute.AttributeOneofCase.Capitalization)
                    {
                        document.IterateRuns(new Range(customAttribute.Range.Start, customAttribute.Range.End), true, r =>
                        {
                            // Every run in the stored range gets that range's capitalisation.
                            // ToCapitalizationType throws for a value outside its four known
                            // cases.
                            r.Settings.CapitalizationType = customAttribute.Capitalization.ToCapitalizationType();
                        });
                    }
                }
            }

            // Margins, paragraph style, and the first run's line styles, font and colour are
            // restored from the attributes only for a document without text. A document with text
            // keeps what the RTF parse produced.
            if (!document.HasText)
            {
                // Margins are copied field by field onto the existing settings object rather than
                // replacing it.
                if (protoText.Margins != null)
                {
                    document.Settings.Margins.Left = protoText.Margins.Left;
                    document.Settings.Margins.Top = protoText.Margins.Top;
                    document.Settings.Margins.Right = protoText.Margins.Right;
                    document.Settings.Margins.Bottom = protoText.Margins.Bottom;
                }

                if (protoText.Attributes?.ParagraphStyle != null)
                {
                    // When the stored list is enabled, ToParagraphSettings adds a new list to the
                    // document's collection. So this call already changes the document before the
                    // settings are assigned.
                    ParagraphSettings paragraphSettings = protoText.Attributes.ParagraphStyle.ToParagraphSettings(document);
                    // Level index, bullet scale and bullet colour have no place in the protobuf
                    // paragraph, so they are carried over from the parsed first paragraph.
                    ParagraphSettings prevParagraphSettings = document.First().Settings;
                    paragraphSettings.LevelIndex = prevParagraphSettings.LevelIndex;
                    paragraphSettings.BulletScalar = prevParagraphSettings.BulletScalar;
                    paragraphSettings.BulletColor = prevParagraphSettings.BulletColor;
                    // This reads as (!TextList?.IsEnabled) ?? true. With no TextList, or a
                    // disabled one, the parsed list index is kept. With an enabled one, the index
                    // of the list just added by ToParagraphSettings stays in place.
                    if (!protoText.Attributes.ParagraphStyle.TextList?.IsEnabled ?? true)
                    {
                        paragraphSettings.ListIndex = prevParagraphSettings.ListIndex;
                    }
                    // Relies on the document having at least one paragraph, as the First() call
                    // above already does.
                    document.First().AssignSettings(paragraphSettings);
                }

                // The first run of the first paragraph stands for the whole empty document,
                // matching how ToProtoAttributes reads it.
                RunSettings runSettings = document.First().First().Settings;
                // Any non-zero style counts as on, and pattern, colour and by-word settings are
                // not read. With no UnderlineStyle or StrikethroughStyle message, that line is
                // switched off.
                runSettings.Underline = (protoText.Attributes?.UnderlineStyle?.Style ?? 0) != 0;
                runSettings.Strikethrough = (protoText.Attributes?.StrikethroughStyle?.Style ?? 0) != 0;

                if (protoText.Attributes?.Font != null)
                {
                    // ToFont maps the bold flag to Bold or Regular and always uses normal stretch.
                    runSettings.Font = protoText.Attributes.Font.ToFont();
                    // The size is truncated to int, so a stored 12.7 becomes a character size of
                    // 12.
                    runSettings.CharacterSize = (int)protoText.Attributes.Font.Size;
                }

                // Only the fill colour is restored. Stroke colour, stroke width, kerning and
                // superscript written by ToProtoAttributes are not read back here.
                if (protoText.Attributes?.TextColor != null)
                {
                    runSettings.FillColor = protoText.Attributes.TextColor.ToColor();
                }
            }

            return document;
        }

        public static ByteString ToRTFData(this TextDocument document)
        {
            return ByteString.CopyFrom(Encoding.UTF8.GetBytes(document.ToRTF()));
        }

        /// <summary>
        /// Null or zero-length data gives a new empty TextDocument rather than null.
        /// </summary>
        public static TextDocument ToDocument(this ByteString rtfData)
        {
            if (rtfData == null || rtfData.IsEmpty)
            {
                return new TextDocument();
            }

            return Encoding.UTF8.GetString(rtfData.ToByteArray()).ToTextDocument();
        }

        /// <summary>
        /// CropToFit and ScaleToFill name the same mode on the two sides; any other protobuf value
        /// throws.
        /// </summary>
        public static ssAPI.ScaleBehavior ToScaleBehavior(this ScaleBehavior protoScaleBehavior)
        {
            switch (protoScaleBehavior)
            {
                case ScaleBehavior.CropToFit:
                    return ssAPI.ScaleBehavior.ScaleToFill;
                case ScaleBehavior.StretchToFit:
                    return ssAPI.ScaleBehavior.StretchToFill;
                case ScaleBehavior.ScaleToFit:
                    return ssAPI.ScaleBehavior.ScaleToFit;
                default:
                    throw new NotSupportedException("Unknown scale behavior");
            }
        }
        /// <summary>
        /// Exact inverse of ToScaleBehavior; an ssAPI value outside the three listed throws.
        /// </summary>
        public static ScaleBehavior ToProtoScaleBehavior(this ssAPI.ScaleBehavior scaleBehavior)
        {
            switch (scaleBehavior)
            {
                case ssAPI.ScaleBehavior.ScaleToFill:
                    return ScaleBehavior.CropToFit;
                case ssAPI.ScaleBehavior.ScaleToFit:
                    return ScaleBehavior.ScaleToFit;
                case ssAPI.ScaleBehavior.StretchToFill:
                    return ScaleBehavior.StretchToFit;
                default:
                    throw new NotSupportedException("Unknown scale behavior");
            }
        }

        /// <summary>
        /// Only Top, Middle and Bottom are supported; anything else throws and aborts ToProtoText.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment ToProtoVerticalAlignment(this DocumentAlignment alignment)
        {
            switch (alignment)
            {
                case DocumentAlignment.Top:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Top;
                case DocumentAlignment.Middle:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Center;
                case DocumentAlignment.Bottom:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Bottom;
                default:
                    throw new NotSupportedException("Unknown document alignment");
            }
        }

        static DocumentAlignment ToDocumentAlignment(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment alignment)
        {
            switch (alignment)
            {
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Top:
                    return DocumentAlignment.Top;
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Center:
                    return DocumentAlignment.Middle;
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.VerticalAlignment.Bottom:
                    return DocumentAlignment.Bottom;
                default:
                    throw new NotSupportedException("Unknown document alignment");
            }
        }

        /// <summary>
        /// Only UpOrDown and None have protobuf counterparts; any other ScaleMode throws and aborts
        /// ToProtoText.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ScaleBehavior ToProtoFontScaleBehavior(this ScaleMode fontScaleBehavior)
        {
            switch (fontScaleBehavior)
            {
                case ScaleMode.UpOrDown:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ScaleBehavior.ScaleToFit;
                case ScaleMode.None:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ScaleBehavior.None;
                default:
                    throw new NotSupportedException("Unknown font scale behavior");
            }
        }

        static ScaleMode ToFontScaleBehavior(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ScaleBehavior protoFontScaleBehavior)
        {
            switch (protoFontScaleBehavior)
            {
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ScaleBehavior.ScaleToFit:
                    return ScaleMode.UpOrDown;
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.ScaleBehavior.None:
                    return ScaleMode.None;
                default:
                    throw new NotSupportedException("Unknown font scale behavior");
            }
        }

        /// <summary>
        /// Document-wide attributes come only from the first paragraph and its first run.
        /// Formatting on later runs is not captured here, except capitalisation, which is saved per
        /// run below. Needs at least one paragraph with at least one run.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes ToProtoAttributes(this TextDocument document)
        {
            Paragraph paragraph = document.First();
            RunBase run = paragraph.First();
            ParagraphSettings paragraphSettings = paragraph.Settings;
            RunSettings runSettings = run.Settings;

            // Kerning carries the character spacing and Superscript carries the script level. Text
            // and stroke colours both go through ToProtoColor.
            SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes attributes = new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes
            {
                Capitalization = runSettings.CapitalizationType.ToProtoCapitalization(),
                Font = run.ToProtoFont(),
                Kerning = runSettings.CharacterSpacing,
                ParagraphStyle = paragraphSettings.ToProtoParagraph(document),
                StrokeColor = runSettings.StrokeColor.ToProtoColor(),
                StrokeWidth = runSettings.StrokeThickness,
                TextColor = runSettings.FillColor.ToProtoColor(),
                Superscript = runSettings.ScriptLevel,
            };

            // Strikethrough is saved as a single solid line coloured with the run's fill colour;
            // no other line settings of the run are consulted.
            if (runSettings.Strikethrough)
            {
                attributes.StrikethroughStyle = new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline
                {
                    Pattern = SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.Solid,
                    Style = SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.Single,
                };

                attributes.StrikethroughColor = runSettings.FillColor.ToProtoColor();
            }

            // Underline is saved the same way as strikethrough: single, solid, and in the fill
            // colour.
            if (runSettings.Underline)
            {
                attributes.UnderlineStyle = new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline
                {
                    Pattern = SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.Solid,
                    Style = SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.Single,
                };

                attributes.UnderlineColor = runSettings.FillColor.ToProtoColor();
            }

            document.IterateAllRuns((range, run) =>
            {
                if (run.Settings.CapitalizationType != CapitalizationType.None)
                {
                    attributes.CustomAttributes.Add(new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.CustomAttribute
                    {
                        Range = new IntRange
                        {
                            Start = range.Start,
                            End = range.End,
                        },
                        Capitalization = run.Settings.CapitalizationType.ToProtoCapitalization()
                    });
                }
            });

            return attributes;
        }

        /// <summary>
        /// None, AllCaps, SmallCaps and TitleCase map one to one; any other value throws.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization ToProtoCapitalization(this CapitalizationType capitalizationType)
        {
            switch (capitalizationType)
            {
                case CapitalizationType.None:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.None;
                case CapitalizationType.AllCaps:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.AllCaps;
                case CapitalizationType.SmallCaps:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.SmallCaps;
                case CapitalizationType.TitleCase:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.Title;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Inverse of ToProtoCapitalization: Title reads back as TitleCase, and any other stored
        /// value throws.
        /// </summary>
        static CapitalizationType ToCapitalizationType(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization protoCapitalizationType)
        {
            switch (protoCapitalizationType)
            {
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.None:
                    return CapitalizationType.None;
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.AllCaps:
                    return CapitalizationType.AllCaps;
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.SmallCaps:
                    return CapitalizationType.SmallCaps;
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Capitalization.Title:
                    return CapitalizationType.TitleCase;
                default:
                    throw new NotSupportedException();
            }
        }

        static EdgeInsets ToProtoEdgeInsets(this Margins margins)
        {
            return new EdgeInsets
            {
                Left = margins.Left,
                Top = margins.Top,
                Right = margins.Right,
                Bottom = margins.Bottom,
            };
        }

        /// <summary>
        /// Style is always FormatDefault. The other six fields copy the shadow settings, with
        /// BlurRadius stored as Radius.
        /// </summary>
        static Shadow ToProtoShadow(this Pro.Text.Shadow shadow)
        {
            return new Shadow
            {
                Angle = shadow.Angle.ToProtoAngle(),
                Color = shadow.Color.ToProtoColor(),
                Enable = shadow.IsEnabled,
                Offset = shadow.Offset,
                Opacity = shadow.Opacity,
                Radius = shadow.BlurRadius,
                Style = Shadow.Types.Style.FormatDefault,
            };
        }

        /// <summary>
        /// Bold is true only for a weight exactly equal to Bold, so a semibold or black weight is
        /// saved as not bold. Name prefers the PostScript name, then the full name, then an empty
        /// string.
        /// </summary>
        static SerializationInterop.RVProtoData.Font ToProtoFont(this RunBase run)
        {
            FontInfo font = run.Settings.Font;
            return new SerializationInterop.RVProtoData.Font
            {
                Bold = font.Weight == FontWeights.Bold,
                Italic = font.IsItalic,
                Name = font.PSName ?? font.FullName ?? String.Empty,
                Face = font.SystemFaceName ?? String.Empty,
                Family = font.SystemFamilyName ?? String.Empty,
                Size = run.Settings.CharacterSize,
            };
        }

        /// <summary>
        /// Only bold or regular weight and normal stretch can come back, since the message holds
        /// just a bold flag.
        /// </summary>
        static FontInfo ToFont(this SerializationInterop.RVProtoData.Font protoFont)
        {
            return new FontInfo(
                protoFont.Family,
                protoFont.Face,
                protoFont.Name,
                protoFont.Bold ? FontWeights.Bold : FontWeights.Regular,
                FontStretches.Normal,
                protoFont.Italic);
        }

        /// <summary>
        /// LineSpacing carries the additional spacing, ParagraphSpacing the space after, HeadIndent
        /// the left indent and TailIndent the right indent.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph ToProtoParagraph(this ParagraphSettings paragraphSettings, TextDocument document)
        {
            SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph paragraph = new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph
            {
                Alignment = paragraphSettings.Alignment.ToProtoParagraphAlignment(),
                FirstLineHeadIndent = paragraphSettings.FirstLineIndent,
                HeadIndent = paragraphSettings.LeftIndent,
            };

            // A line height multiple is saved only in Multiple spacing mode; other modes save 1.0.
            // ToParagraphSettings always reads back as Multiple, so other modes do not survive a
            // round trip.
            paragraph.LineHeightMultiple = paragraphSettings.SpacingMode == LineSpacingMode.Multiple ? paragraphSettings.LineSpacing : 1.0;
            paragraph.LineSpacing = paragraphSettings.AdditionalLineSpacing;
            paragraph.ParagraphSpacing = paragraphSettings.AfterParagraph;
            paragraph.ParagraphSpacingBefore = paragraphSettings.BeforeParagraph;
            paragraph.TailIndent = paragraphSettings.RightIndent;
            // Uses the document's list collection to look up the paragraph's list and level.
            paragraph.TextList = ToProtoParagraphTextList(document.ListSettingsCollection, paragraphSettings);
            // Tab stops keep only their positions, converted in order through ToProtoTabStop.
            paragraph.TabStops.AddRange(paragraphSettings.TabStops.Select(ToProtoTabStop));

            return paragraph;
        }

        /// <summary>
        /// Outside a list, only IsEnabled = false is written. Inside one, the paragraph's ListIndex
        /// and LevelIndex select the list and level whose glyph, prefix, suffix and start number
        /// are saved.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList ToProtoParagraphTextList(ListSettingsCollection listSettingsCollection, ParagraphSettings paragraphSettings)
        {
            if (!paragraphSettings.IsPartOfList)
            {
                return new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList
                {
                    IsEnabled = false,
                };
            }

            // ListIndex must be a valid index into the collection, and LevelIndex into that list's
            // levels.
            ListSettings listSettings = listSettingsCollection[paragraphSettings.ListIndex];
            LevelSettings levelSettings = listSettings.Levels[paragraphSettings.LevelIndex];

            // Maps the level's bullet glyph, or its numbering scheme when it is not a bullet, to a
            // single protobuf number type.
            SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType getNumberType()
            {
                if (!paragraphSettings.IsPartOfList)
                {
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.None;
                }

                // A bullet type with a protobuf value loads back as itself; the others are saved
                // as Unset and load back as Dash.
                if (levelSettings.IsBullet)
                {
                    switch (levelSettings.BulletType)
                    {
                        case BulletType.Circle:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.HollowCircle;

                        case BulletType.Square:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Square;

                        case BulletType.Diamond:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Diamond;

                        case BulletType.Dash:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Dash;

                        case BulletType.Checkmark:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Check;

                        default:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Unset;
                    }
                }
                else
                {
                    // Schemes without a protobuf value save as Decimal and load back as Arabic.
                    switch (levelSettings.NumberingScheme)
                    {
                        case NumberingScheme.Arabic:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Decimal;

                        case NumberingScheme.UppercaseRomanNumeral:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.UpperRoman;

                        case NumberingScheme.UppercaseLetter:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.UpperAlpha;

                        case NumberingScheme.LowercaseRomanNumeral:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.LowerRoman;

                        case NumberingScheme.LowercaseLetter:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.LowerAlpha;

                        default:
                            return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Decimal;
                    }
                }
            }

            // Prefix, postfix and starting number are written here, but ToParagraphSettings reads
            // back only the number type.
            return new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList
            {
                IsEnabled = true,
                NumberType = getNumberType(),
                Prefix = levelSettings.Prefix,
                Postfix = levelSettings.Suffix,
                StartingNumber = levelSettings.StartNumber,
            };
        }

        /// <summary>
        /// Builds paragraph settings with multiple line spacing. For an enabled list it adds a new
        /// list with one level to the document's collection on every call, and points the settings
        /// at it.
        /// </summary>
        static ParagraphSettings ToParagraphSettings(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph protoParagraph, TextDocument document)
        {
            // Spacing mode is always Multiple, using LineHeightMultiple as its value, whatever
            // mode the paragraph had when saved.
            ParagraphSettings settings = new ParagraphSettings(
                protoParagraph.Alignment.ToParagraphAlignment(),
                LineSpacingMode.Multiple,
                protoParagraph.LineHeightMultiple,
                protoParagraph.LineSpacing,
                protoParagraph.ParagraphSpacingBefore,
                protoParagraph.ParagraphSpacing,
                protoParagraph.HeadIndent,
                protoParagraph.TailIndent,
                protoParagraph.FirstLineHeadIndent);

            // Restores only each stop's location, matching ToProtoTabStop, which writes only the
            // position.
            protoParagraph.TabStops.ForEach(t =>
            {
                settings.TabStops.AddStop(t.Location);
            });

            // A missing TextList counts as disabled, and ListIndex is then left as the constructor
            // set it.
            if (protoParagraph.TextList?.IsEnabled ?? false)
            {
                // Defaults cover a NumberType not handled by the switch: a bullet list with the
                // Dash bullet, as LevelSettings falls back to for an unknown glyph.
                bool isBullet = true;
                BulletType bulletType = BulletType.Dash;
                NumberingScheme numberingScheme = NumberingScheme.Arabic;

                // Values not listed, such as None or Unset, keep the Dash bullet defaults above.
                switch (protoParagraph.TextList.NumberType)
                {
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Check:
                        bulletType = BulletType.Checkmark;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Dash:
                        bulletType = BulletType.Dash;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Diamond:
                        bulletType = BulletType.Diamond;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Square:
                        bulletType = BulletType.Square;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.HollowCircle:
                        bulletType = BulletType.Circle;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.Decimal:
                        isBullet = false;
                        numberingScheme = NumberingScheme.Arabic;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.LowerAlpha:
                        isBullet = false;
                        numberingScheme = NumberingScheme.LowercaseLetter;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.LowerRoman:
                        numberingScheme = NumberingScheme.LowercaseRomanNumeral;
                        isBullet = false;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.UpperAlpha:
                        numberingScheme = NumberingScheme.UppercaseLetter;
                        isBullet = false;
                        break;
                    case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList.Types.NumberType.UpperRoman:
                        numberingScheme = NumberingScheme.UppercaseRomanNumeral;
                        isBullet = false;
                        break;
                }

                // The new list uses ListPreset.None and gets one level built from the values
                // chosen above; listIndex receives its position in the collection.
                document.ListSettingsCollection.AddList(ListPreset.None, out int listIndex)
                    .Levels.AddLevel(new LevelSettings
                    {
                        IsBullet = isBullet,
                        BulletType = bulletType,
                        NumberingScheme = numberingScheme,
                    });
                settings.ListIndex = listIndex;
            }

            return settings;
        }

        /// <summary>
        /// Left, Center, Right and Justified map one to one; other alignments throw.
        /// </summary>
        public static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment ToProtoParagraphAlignment(this ParagraphAlignment paragraphAlignment)
        {
            switch (paragraphAlignment)
            {
                case ParagraphAlignment.Left:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Left;

                case ParagraphAlignment.Center:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Center;

                case ParagraphAlignment.Right:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Right;

                case ParagraphAlignment.Justified:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Justified;

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Unspecified reads as Left, so a message with no alignment set loads as left-aligned;
        /// other unlisted values throw.
        /// </summary>
        public static ParagraphAlignment ToParagraphAlignment(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment protoParagraphAlignment)
        {
            switch (protoParagraphAlignment)
            {
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Left:
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Unspecified:
                    return ParagraphAlignment.Left;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Center:
                    return ParagraphAlignment.Center;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Right:
                    return ParagraphAlignment.Right;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Alignment.Justified:
                    return ParagraphAlignment.Justified;

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Only the position is saved.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TabStop ToProtoTabStop(this TabStop tabStop)
        {
            return new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TabStop
            {
                Location = tabStop.Position,
            };
        }

        /// <summary>
        /// Copies style, pattern and the by-word flag. Colour is not part of the Underline message
        /// and is passed separately to ToBar.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline ToProtoUnderline(this Bar line)
        {
            return new SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline
            {
                Style = line.Style.ToProtoUnderlineStyle(),
                Pattern = line.Type.ToProtoUnderlinePattern(),
                ByWord = line.ByWord,
            };
        }

        /// <summary>
        /// Builds a Bar from the stored line, taking its colour from the caller's argument.
        /// </summary>
        static Bar ToBar(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline protoUnderline, Color color)
        {
            return new Bar
            {
                Style = protoUnderline.Style.ToBarStyle(),
                Type = protoUnderline.Pattern.ToBarType(),
                Color = color,
                ByWord = protoUnderline.ByWord,
            };
        }

        /// <summary>
        /// Double is stored as ThickMedium, and ToBarStyle reads that back as Double; any other
        /// BarStyle throws.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style ToProtoUnderlineStyle(this BarStyle lineStyle)
        {
            switch (lineStyle)
            {
                case BarStyle.Double:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.ThickMedium;

                case BarStyle.Single:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.Single;

                case BarStyle.Thick:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.Thick;

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Inverse of ToProtoUnderlineStyle; other stored styles throw.
        /// </summary>
        static BarStyle ToBarStyle(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style protoUnderlineStyle)
        {
            switch (protoUnderlineStyle)
            {
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.Single:
                    return BarStyle.Single;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.Thick:
                    return BarStyle.Thick;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Style.ThickMedium:
                    return BarStyle.Double;

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The patterns pair with ToBarType, which must be kept in step; any other value throws.
        /// </summary>
        static SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern ToProtoUnderlinePattern(this BarType lineType)
        {
            switch (lineType)
            {
                case BarType.Solid:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.Solid;

                // DotDotDash is stored as DashDotDot, Dash as ShortDashDot and Dot as
                // ShortDashDotDot.
                case BarType.DotDotDash:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.DashDotDot;

                case BarType.Dash:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.ShortDashDot;

                case BarType.Dot:
                    return SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.ShortDashDotDot;
                
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Reverses ToProtoUnderlinePattern case for case.
        /// </summary>
        static BarType ToBarType(this SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern protoUnderlinePattern)
        {
            switch (protoUnderlinePattern)
            {
                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.Solid:
                    return BarType.Solid;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.DashDotDot:
                    return BarType.DotDotDash;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.ShortDashDot:
                    return BarType.Dash;

                case SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types.Underline.Types.Pattern.ShortDashDotDot:
                    return BarType.Dot;

                default:
                    throw new NotSupportedException();
            }
        }

        #endregion

        /// <summary>
        /// Build is stored as a decimal string and Revision as PatchVersion; Major and Minor are
        /// cast to uint.
        /// </summary>
        public static SerializationInterop.RVProtoData.Version ToProtoVersion(this System.Version version)
        {
            return new SerializationInterop.RVProtoData.Version
            {
                Build = version.Build.ToString(),
                MajorVersion = (uint)version.Major,
                MinorVersion = (uint)version.Minor,
                PatchVersion = (uint)version.Revision
            };
        }

        /// <summary>
        /// A null message gives Version 0.0. Otherwise the fields are read in System.Version order
        /// (major, minor, build, revision), with PatchVersion as the revision. Int32.Parse throws
        /// FormatException when Build is empty or not an integer.
        /// </summary>
        public static System.Version ToVersion(this version protoVersion)
        {
            if (protoVersion is null)
            {
                return new System.Version();
            }

            return new System.Version(
                (int)protoVersion.MajorVersion,
                (int)protoVersion.MinorVersion,
                Int32.Parse(protoVersion.Build),
                (int)protoVersion.PatchVersion);
        }

        /// <summary>
        /// A null URL string is stored as an empty string, and the platform is always set to Web.
        /// </summary>
        public static SerializationInterop.RVProtoData.URL WebURLToProtoURL(this string webURL)
        {
            return new SerializationInterop.RVProtoData.URL
            {
                AbsoluteString = webURL ?? String.Empty,
                Platform = SerializationInterop.RVProtoData.URL.Types.Platform.Web
            };
        }

        /// <summary>
        /// Returns null for any platform other than Web. protoURL itself must not be null, since
        /// its Platform is read without a check.
        /// </summary>
        public static string ProtoURLToWebURL(this SerializationInterop.RVProtoData.URL protoURL)
        {
            if (protoURL.Platform != SerializationInterop.RVProtoData.URL.Types.Platform.Web)
            {
                return null;
            }

            return protoURL.AbsoluteString;
        }
    }
}
