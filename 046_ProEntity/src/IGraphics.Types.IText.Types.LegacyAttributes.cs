using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public new partial class Types
    {
        public partial interface IText
        {
            public new partial class Types
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.IText.Types.AttributesThroughLineFillMask.cs
                internal sealed partial class Attributes : IEntity, IGraphics.Types.IText.Types.IAttributes, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    #region Implementation - INotifyChange Many
                    /// <summary>
                    /// Children are disposed before the map they read from, and the linked
                    /// disposables go last, so nothing registered against this entity outlives the
                    /// properties it observed.
                    /// </summary>
                    public void Dispose()
                    {
                        Font_.Dispose();
                        Capitalization_.Dispose();
                        UnderlineStyle_.Dispose();
                        UnderlineColor_.Dispose();
                        ParagraphStyle_.Dispose();
                        Kerning_.Dispose();
                        Superscript_.Dispose();
                        StrikethroughStyle_.Dispose();
                        StrikethroughColor_.Dispose();
                        StrokeWidth_.Dispose();
                        StrokeColor_.Dispose();
                        CustomAttributes_.Dispose();
                        BackgroundColor_.Dispose();
                        LigatureStyle_.Dispose();
                        Fill_.Dispose();
                        
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Stays silent unless a child property or collection reports a change;
                    /// subscribers get no payload and must read the properties again.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens { get; }

                    /// <summary>
                    /// Every child sees the same diff and path and decides for itself whether it
                    /// applies, so a new property is dropped from remote updates unless it is added
                    /// here too.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Font_.OnDiff(path, diff);
                        Capitalization_.OnDiff(path, diff);
                        UnderlineStyle_.OnDiff(path, diff);
                        UnderlineColor_.OnDiff(path, diff);
                        ParagraphStyle_.OnDiff(path, diff);
                        Kerning_.OnDiff(path, diff);
                        Superscript_.OnDiff(path, diff);
                        StrikethroughStyle_.OnDiff(path, diff);
                        StrikethroughColor_.OnDiff(path, diff);
                        StrokeWidth_.OnDiff(path, diff);
                        StrokeColor_.OnDiff(path, diff);
                        CustomAttributes_.OnDiff(path, diff);
                        BackgroundColor_.OnDiff(path, diff);
                        LigatureStyle_.OnDiff(path, diff);
                        Fill_.OnDiff(path, diff);
                        
                    }
                    
                    /// <summary>
                    /// Whatever is added here is disposed together with this entity, after its own
                    /// map.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                    #endregion

                    #region Implementation - IProperties
                    /// <summary>
                    /// Each public property hands out the backing field typed as its interface, so
                    /// callers can read, set and observe a value but never replace it.
                    /// </summary>
                    public IObservableProperty<Font> Font => Font_;
                    public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization> Capitalization => Capitalization_;
                    public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> UnderlineStyle => UnderlineStyle_;
                    public IObservableProperty<Color> UnderlineColor => UnderlineColor_;
                    public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph> ParagraphStyle => ParagraphStyle_;
                    public IObservableProperty<double> Kerning => Kerning_;
                    public IObservableProperty<int> Superscript => Superscript_;
                    public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline> StrikethroughStyle => StrikethroughStyle_;
                    public IObservableProperty<Color> StrikethroughColor => StrikethroughColor_;
                    public IObservableProperty<double> StrokeWidth => StrokeWidth_;
                    public IObservableProperty<Color> StrokeColor => StrokeColor_;
                    public IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes => CustomAttributes_;
                    public IObservableProperty<Color> BackgroundColor => BackgroundColor_;
                    public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle> LigatureStyle => LigatureStyle_;
                    public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IFill> Fill => Fill_;
                    #endregion
                }
#endif
            }
        }
    }
}
