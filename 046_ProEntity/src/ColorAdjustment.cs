/*
 * Groups five floating-point colour settings, gamma plus black, red, green and blue levels, each
 * bound to its own key in one Loro map that this object owns. Each lifecycle call (map swap,
 * connect, diff and dispose) fans out to the five properties in the same fixed order: gamma,
 * black, red, green, blue. Changes from any of them are funnelled through OnChildChanged. That
 * method notifies the attached change sink and emits the child's name on WhenFieldChanges.
 */
using System;
using System.Reactive.Linq;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IScreen:IDisposable
{
  public partial class Types
  {
    internal sealed partial class ColorAdjustment:IDisposable
    {
      public Pro.Loro.LoroMap LoroMap { get=>_map; }
      /// <summary>
      /// All five properties are moved to the new map before the old one is disposed; if the caller
      /// passes the current map, nothing is disposed.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        Gamma_.UpdateMap(_map);
        BlackLevel_.UpdateMap(_map);
        RedLevel_.UpdateMap(_map);
        GreenLevel_.UpdateMap(_map);
        BlueLevel_.UpdateMap(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      /// <summary>
      /// Identical swap, forwarding UpdateMapOnInternalMapUpdate to each property.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        Gamma_.UpdateMapOnInternalMapUpdate(_map);
        BlackLevel_.UpdateMapOnInternalMapUpdate(_map);
        RedLevel_.UpdateMapOnInternalMapUpdate(_map);
        GreenLevel_.UpdateMapOnInternalMapUpdate(_map);
        BlueLevel_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      /// <summary>
      /// Identical swap, forwarding WriteInto to each property.
      /// </summary>
      public void WriteInto(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        Gamma_.WriteInto(_map);
        BlackLevel_.WriteInto(_map);
        RedLevel_.WriteInto(_map);
        GreenLevel_.WriteInto(_map);
        BlueLevel_.WriteInto(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      /// <summary>
      /// Convenience overload that uses a new empty map and no parent.
      /// </summary>
      public ColorAdjustment(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler)
        :this(valuesFactory,scheduler,new Pro.Loro.LoroMap(),null){}
      public ColorAdjustment(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler,Pro.Loro.LoroMap values,IParent? parent=null)
      {
        _valuesFactory=valuesFactory;
        _scheduler=scheduler;
        _map=values;
        // Each property gets its own snake_case key but shares the same map, scheduler, factory
        // error reporter and parent.
        Gamma_ = new Pro.Entity.Properties.DoubleObservableProperty("gamma",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        BlackLevel_ = new Pro.Entity.Properties.DoubleObservableProperty("black_level",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        RedLevel_ = new Pro.Entity.Properties.DoubleObservableProperty("red_level",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        GreenLevel_ = new Pro.Entity.Properties.DoubleObservableProperty("green_level",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        BlueLevel_ = new Pro.Entity.Properties.DoubleObservableProperty("blue_level",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        _linkedDisposables=new System.Reactive.Disposables.CompositeDisposable();
        // The change-sink names differ from the map keys; for example, the property stored under
        // "red_level" is attached under the name "RedLevel".
        Gamma_.AttachChangeSink(this,"Gamma");
        BlackLevel_.AttachChangeSink(this,"BlackLevel");
        RedLevel_.AttachChangeSink(this,"RedLevel");
        GreenLevel_.AttachChangeSink(this,"GreenLevel");
        BlueLevel_.AttachChangeSink(this,"BlueLevel");
      }
      public void Connect(IParent? parent)
      {
        Gamma_.Connect(parent: parent);
        BlackLevel_.Connect(parent: parent);
        RedLevel_.Connect(parent: parent);
        GreenLevel_.Connect(parent: parent);
        BlueLevel_.Connect(parent: parent);
      }
      public void Dispose()
      {
        // Linked disposables are disposed first, then the five properties, then the owned map, and
        // finally the field-change stream is completed.
        _linkedDisposables.Dispose();
        Gamma_.Dispose();
        BlackLevel_.Dispose();
        RedLevel_.Dispose();
        GreenLevel_.Dispose();
        BlueLevel_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
      }
      public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
      {
        // Each property is handed the same path and diff unchanged, and no routing by path happens
        // here.
        Gamma_.OnDiff(path,diff);
        BlackLevel_.OnDiff(path,diff);
        RedLevel_.OnDiff(path,diff);
        GreenLevel_.OnDiff(path,diff);
        BlueLevel_.OnDiff(path,diff);
      }
      public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables,disposable);
      public void ReleaseLinkedDisposables(bool reusable)
      {
        // Clear disposes registered items and leaves the composite open; otherwise the composite
        // is disposed. The five double properties are not asked to release anything.
        if(reusable)
        {
          _linkedDisposables.Clear();
          return;
        }
        _linkedDisposables.Dispose();
      }
      public void AttachChangeSink(IChangeSink sink,string name)=>__changeSink.Attach(sink,name);
      public void OnChildChanged(string name)
      {
        __changeSink.Notify();
        // Nothing is published if no field-change subject exists yet, but the sink is still
        // notified.
        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
      }
      public IObservable<string> WhenFieldChanges=>FieldChanges.Observe(ref __fieldChanges);
      /// <summary>
      /// Emits one Unit per field change, with the name dropped.
      /// </summary>
      public IObservable<System.Reactive.Unit> WhenChangeHappens=>WhenFieldChanges.Select(static _=>System.Reactive.Unit.Default);
      public Pro.Entity.Properties.IObservableProperty<double> Gamma=>Gamma_;
      public Pro.Entity.Properties.IObservableProperty<double> BlackLevel=>BlackLevel_;
      public Pro.Entity.Properties.IObservableProperty<double> RedLevel=>RedLevel_;
      public Pro.Entity.Properties.IObservableProperty<double> GreenLevel=>GreenLevel_;
      public Pro.Entity.Properties.IObservableProperty<double> BlueLevel=>BlueLevel_;
    }
  }
}
