using System;
using System.Runtime.CompilerServices;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels {
#nullable enable
  internal partial class Slide : EntityBase<ISlide>, ISlide {
    internal partial interface Types {
#nullable enable
      internal partial class Element : EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement {
        internal partial interface Types {
#nullable enable
          internal partial class DataLink : EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink {
            internal partial interface Types {
#nullable enable
              internal partial class CaptureStatusText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText {
                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                protected override string? KeyToPropName(string key) {
                  return
                    key switch {
                      "TextType__union" => nameof(ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.TextType),
                      _ => null
                    }
                    ;
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                  return null;
                }

                internal interface Types {
                  [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
                  internal partial class StatusText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText {
                    public StatusText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.StatusText(enableCRDT)) {
                      FinalizeSetup();
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                    protected override string PropNameToKey(string propName) {
                      throw new InvalidOperationException("Unknown property name");
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                    protected override string? KeyToPropName(string key) {
                      return
                        null
                        ;
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                      return null;
                    }
                  }

                  [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
                  internal partial class ElapsedTime : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime {
                    public ElapsedTime(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.ElapsedTime(enableCRDT)) {
                      FinalizeSetup();
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
                    protected override string PropNameToKey(string propName) {
                      return
                        propName switch {
                          nameof(TimerFormat) => "timer_format__1",
                          _ => throw new InvalidOperationException("Unknown property name")
                        }
                        ;
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
                    protected override string? KeyToPropName(string key) {
                      return
                        key switch {
                          "timer_format__1" => nameof(TimerFormat),
                          _ => null
                        }
                        ;
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                      return
                        propName switch {
                          nameof(TimerFormat) => new Timer.Types.Format(enableCRDT),
                          _ => null
                        }
                        ;
                    }

                    public ITimer.Types.IFormat TimerFormat {
                      get {
                        return GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat));
                      }
                      set {
                        SetEntity<ITimer.Types.IFormat>(nameof(TimerFormat), value);
                      }
                    }
                  }

                  [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                  public partial class TextTypeUnion : UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType>, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion {
                    public TextTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType.None, "__tag") {
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                    protected override string PropNameToKey(string propName) {
                      return
                        propName switch {
                          nameof(StatusText) => "status_text__1",
                          nameof(ElapsedTime) => "elapsed_time__2",
                          _ => throw new InvalidOperationException("Unknown property name")
                        }
                        ;
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                    protected override string? KeyToPropName(string key) {
                      return
                        key switch {
                          "status_text__1" => nameof(StatusText),
                          "elapsed_time__2" => nameof(ElapsedTime),
                          _ => null
                        }
                        ;
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                    protected override ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType PropNameToType(string propName) {
                      return
                        propName switch {
                          nameof(StatusText) => ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType.StatusText,
                          nameof(ElapsedTime) => ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType.ElapsedTime,
                          _ => throw new InvalidOperationException("Unknown property name")
                        }
                        ;
                    }

                    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                      return
                        propName switch {
                          nameof(StatusText) => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.StatusText(enableCRDT),
                          nameof(ElapsedTime) => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.ElapsedTime(enableCRDT),
                          _ => null
                        }
                        ;
                    }

                    public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText StatusText {
                      get {
                        return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>(nameof(StatusText));
                      }
                      set {
                        SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>(nameof(StatusText), value);
                      }
                    }

                    public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime ElapsedTime {
                      get {
                        return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>(nameof(ElapsedTime));
                      }
                      set {
                        SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>(nameof(ElapsedTime), value);
                      }
                    }
                  }
                }
              }

              [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
              internal partial class CaptureStatusColor : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor {
                public CaptureStatusColor(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusColor(enableCRDT)) {
                  FinalizeSetup();
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                protected override string PropNameToKey(string propName) {
                  throw new InvalidOperationException("Unknown property name");
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                protected override string? KeyToPropName(string key) {
                  return
                    null
                    ;
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                  return null;
                }
              }

              [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
              internal partial class SlideCount : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>, ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount {
                internal interface Types {
                  [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                  public enum SlideCountSourceType : int {
                    Current = 0,
                    Remaining = 1,
                    Total = 2
                  }
                }

                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount.Types.SlideCountSourceType Slidecountsourcetype {
                  get {
                    return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount.Types.SlideCountSourceType>(nameof(Slidecountsourcetype));
                  }
                  set {
                    SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount.Types.SlideCountSourceType>(nameof(Slidecountsourcetype), value);
                  }
                }

                public SlideCount(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.SlideCount(enableCRDT)) {
                  FinalizeSetup();
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                protected override string PropNameToKey(string propName) {
                  return
                    propName switch {
                      nameof(Slidecountsourcetype) => "slideCountSourceType__1",
                      _ => throw new InvalidOperationException("Unknown property name")
                    }
                    ;
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                protected override string? KeyToPropName(string key) {
                  return
                    key switch {
                      "slideCountSourceType__1" => nameof(Slidecountsourcetype),
                      _ => null
                    }
                    ;
                }

                [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                  return
                    propName switch {
                      nameof(Slidecountsourcetype) => value is long val5 ? (ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount.Types.SlideCountSourceType?)(int?)val5 : null,
                      _ => null
                    }
                    ;
                }
              }

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
            internal partial class PlaybackMarkerIdentifier : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier {
              internal interface Types {
                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum Destination : int {
                  PlaybackMarkerDestinationPresentation = 0,
                  PlaybackMarkerDestinationAnnouncement = 1,
                  PlaybackMarkerDestinationAudio = 2
                }

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum Type : int {
                  PlaybackMarkerIdentifierFirst = 0,
                  PlaybackMarkerIdentifierPrevious = 1,
                  PlaybackMarkerIdentifierNext = 2,
                  PlaybackMarkerIdentifierLast = 3,
                  PlaybackMarkerIdentifierName = 4
                }
              }

              public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination Destination {
                get {
                  return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination>(nameof(Destination));
                }
                set {
                  SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination>(nameof(Destination), value);
                }
              }

              public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type Type {
                get {
                  return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type>(nameof(Type));
                }
                set {
                  SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type>(nameof(Type), value);
                }
              }

              public string Name {
                get {
                  return GetString(nameof(Name));
                }
                set {
                  SetValue(nameof(Name), value);
                }
              }

              public PlaybackMarkerIdentifier(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier(enableCRDT)) {
                FinalizeSetup();
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
              protected override string PropNameToKey(string propName) {
                return
                  propName switch {
                    nameof(Destination) => "destination__1",
                    nameof(Type) => "type__2",
                    nameof(Name) => "name__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                  }
                  ;
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
              protected override string? KeyToPropName(string key) {
                return
                  key switch {
                    "destination__1" => nameof(Destination),
                    "type__2" => nameof(Type),
                    "name__3" => nameof(Name),
                    _ => null
                  }
                  ;
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
              protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                return
                  propName switch {
                    nameof(Destination) => value is long val7 ? (ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination?)(int?)val7 : null,
                    nameof(Type) => value is long val8 ? (ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type?)(int?)val8 : null,
                    nameof(Name) => value as string,
                    _ => null
                  }
                  ;
              }
            }

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
            internal partial class PlaybackMarkerText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText {
              internal interface Types {
                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
                internal partial class Name : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName {
                  public Name(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.Name(enableCRDT)) {
                    FinalizeSetup();
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                  protected override string PropNameToKey(string propName) {
                    throw new InvalidOperationException("Unknown property name");
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                  protected override string? KeyToPropName(string key) {
                    return
                      null
                      ;
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                  protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                    return null;
                  }
                }

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
                internal partial class Time : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime {
                  public Time(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.Time(enableCRDT)) {
                    FinalizeSetup();
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
                  protected override string PropNameToKey(string propName) {
                    return
                      propName switch {
                        nameof(Format) => "format__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                      }
                      ;
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
                  protected override string? KeyToPropName(string key) {
                    return
                      key switch {
                        "format__1" => nameof(Format),
                        _ => null
                      }
                      ;
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
                  protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                    return
                      propName switch {
                        nameof(Format) => new Timer.Types.Format(enableCRDT),
                        _ => null
                      }
                      ;
                  }

                  public ITimer.Types.IFormat Format {
                    get {
                      return GetEntity<ITimer.Types.IFormat>(nameof(Format));
                    }
                    set {
                      SetEntity<ITimer.Types.IFormat>(nameof(Format), value);
                    }
                  }
                }

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public partial class TextTypeUnion : UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType>, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion {
                  public TextTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType.None, "__tag") {
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                  protected override string PropNameToKey(string propName) {
                    return
                      propName switch {
                        nameof(Name) => "name__2",
                        nameof(Time) => "time__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                      }
                      ;
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                  protected override string? KeyToPropName(string key) {
                    return
                      key switch {
                        "name__2" => nameof(Name),
                        "time__3" => nameof(Time),
                        _ => null
                      }
                      ;
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
                  protected override ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType PropNameToType(string propName) {
                    return
                      propName switch {
                        nameof(Name) => ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType.Name,
                        nameof(Time) => ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType.Time,
                        _ => throw new InvalidOperationException("Unknown property name")
                      }
                      ;
                  }

                  [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
                  [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
                  protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                    return
                      propName switch {
                        nameof(Name) => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.Name(enableCRDT),
                        nameof(Time) => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.Time(enableCRDT),
                        _ => null
                      }
                      ;
                  }

                  public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName Name {
                    get {
                      return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>(nameof(Name));
                    }
                    set {
                      SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>(nameof(Name), value);
                    }
                  }

                  public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime Time {
                    get {
                      return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>(nameof(Time));
                    }
                    set {
                      SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>(nameof(Time), value);
                    }
                  }
                }
              }

              public PlaybackMarkerText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText(enableCRDT)) {
                TextType = CreateUnion<Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.TextTypeUnion, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType>(nameof(TextType));
                FinalizeSetup();
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
              protected override string PropNameToKey(string propName) {
                return
                  propName switch {
                    nameof(Identifier) => "identifier__1",
                    nameof(ShouldUseMarkerColor) => "should_use_marker_color__4",
                    nameof(TextType) => "TextType__union",
                    _ => throw new InvalidOperationException("Unknown property name")
                  }
                  ;
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
              protected override string? KeyToPropName(string key) {
                return
                  key switch {
                    "identifier__1" => nameof(Identifier),
                    "should_use_marker_color__4" => nameof(ShouldUseMarkerColor),
                    "TextType__union" => nameof(TextType),
                    _ => null
                  }
                  ;
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Big class")]
              protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                return
                  propName switch {
                    nameof(ShouldUseMarkerColor) => value as bool?,
                    nameof(Identifier) => new Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier(enableCRDT),
                    _ => null
                  }
                  ;
              }

              public bool ShouldUseMarkerColor {
                get {
                  return GetBool(nameof(ShouldUseMarkerColor));
                }
                set {
                  SetValue(nameof(ShouldUseMarkerColor), value);
                }
              }

              public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier Identifier {
                get {
                  return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>(nameof(Identifier));
                }
                set {
                  SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>(nameof(Identifier), value);
                }
              }

              public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextTypeUnion TextType {
                get;
              }
            }

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
#nullable enable
            internal partial class ChordProChart : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>, ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart {
              public ChordProChart(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.ChordProChart(enableCRDT)) {
                FinalizeSetup();
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
              protected override string PropNameToKey(string propName) {
                throw new InvalidOperationException("Unknown property name");
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
              protected override string? KeyToPropName(string key) {
                return
                  null
                  ;
              }

              [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
              [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "pass it down if the base has virtual fields")]
              protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                return null;
              }
            }
            }
          }
        }
      }
    }
  }
}
