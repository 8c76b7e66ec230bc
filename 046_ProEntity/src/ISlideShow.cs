/*
 * SlideShowDuration, the slide-show variant the factory creates. It wraps a single double stored
 * under the same key as its "__tag" value. It forwards map swaps, diffs and the parent to that
 * property and keeps its own linked-disposable set. It also exposes the property's value, change
 * streams and sink, so it can stand in for the property.
 */
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;

namespace Pro.Entity 
{
    public partial interface IPresentation
        : IDisposable
    {
        public partial class Types
        {
            public partial interface ISlideShow 
                : IDisposable
            {
                internal partial class SlideShowDuration : IDisposable
                {
                    public LoroMap LoroMap
                    {
                        get => _map;
                    }
                    
                    /// <summary>
                    /// Repoints the wrapped double before disposing the old map, which is kept if
                    /// the same instance comes back.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        _SlideShowDuration_.UpdateMap(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        _SlideShowDuration_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        _SlideShowDuration_.WriteInto(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// A fresh map is tagged "slide_show_duration", which SlideShowFactory maps
                    /// back to this class.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", "slide_show_duration".ToLoroValueLike());
                        return map;
                    }

                    public SlideShowDuration(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                    {
                    }

                    /// <summary>
                    /// The linked set is created first. The double is bound to the key
                    /// "slide_show_duration", the same string as the tag.
                    /// </summary>
                    public SlideShowDuration(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _linkedDisposables = new CompositeDisposable();
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _SlideShowDuration_ = new DoubleObservableProperty("slide_show_duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                       _SlideShowDuration_.Connect(parent);
                    }

                    /// <summary>
                    /// Disposes its own set, then the property, then the map. There is no field
                    /// stream to complete.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                       _SlideShowDuration_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                       _SlideShowDuration_.OnDiff(path, diff);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Registrations land in this variant's own set, because a plain double cannot
                    /// hold them.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                    public IObservable<Unit> WhenChangeHappens => _SlideShowDuration_.WhenChangeHappens;

                    public void AttachChangeSink(IChangeSink sink, string name) => _SlideShowDuration_.AttachChangeSink(sink, name);

                    /// <summary>
                    /// Skips the first notification from the wrapped double and reports each later
                    /// one as "Value".
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => _SlideShowDuration_.WhenChangeHappens.Skip(1).Select(_=> "Value");

                    public IObservable<double> WhenValueChanges => _SlideShowDuration_.WhenValueChanges;

                    public double Value => _SlideShowDuration_.Value;

                    public void Set(double value) => _SlideShowDuration_.Set(value);
                }
            }
        }
    }
}
