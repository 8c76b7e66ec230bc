/*
 * Wraps a single floating-point black level, stored under the key "black_level" in a Loro map that
 * this object owns and disposes. Map swaps, diffs, connection and disposal pass straight to that
 * one property. Its changes come back through OnChildChanged to this object's change sink and
 * field-change stream.
 */
using System;
using System.Reactive.Linq;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IScreen:IDisposable
{
  public partial class Types
  {
    internal sealed partial class BlendCompensation:IDisposable
    {
      public Pro.Loro.LoroMap LoroMap { get=>_map; }
      /// <summary>
      /// The old map is disposed only after the property has moved to the new one, and it is kept
      /// when the same instance is passed in again.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        BlackLevel_.UpdateMap(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        BlackLevel_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      public void WriteInto(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        BlackLevel_.WriteInto(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      /// <summary>
      /// Starts from a fresh empty map with no parent.
      /// </summary>
      public BlendCompensation(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler)
        :this(valuesFactory,scheduler,new Pro.Loro.LoroMap(),null){}
      public BlendCompensation(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler,Pro.Loro.LoroMap values,IParent? parent=null)
      {
        _valuesFactory=valuesFactory;
        _scheduler=scheduler;
        _map=values;
        BlackLevel_ = new Pro.Entity.Properties.DoubleObservableProperty("black_level",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        _linkedDisposables=new System.Reactive.Disposables.CompositeDisposable();
        BlackLevel_.AttachChangeSink(this,"BlackLevel");
      }
      public void Connect(IParent? parent)
      {
        BlackLevel_.Connect(parent: parent);
      }
      public void Dispose()
      {
        // Tear-down order is linked disposables, then the property, then the owned map, and
        // finally completion of WhenFieldChanges.
        _linkedDisposables.Dispose();
        BlackLevel_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
      }
      public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
      {
        BlackLevel_.OnDiff(path,diff);
      }
      public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables,disposable);
      public void ReleaseLinkedDisposables(bool reusable)
      {
        // With reusable set, Clear disposes the registered items and the composite stays open for
        // more; otherwise the composite itself is disposed. The black level property is not passed
        // this call.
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
        // Publishes the field name only when a field-change subject exists; the change sink is
        // notified regardless.
        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
      }
      public IObservable<string> WhenFieldChanges=>FieldChanges.Observe(ref __fieldChanges);
      public IObservable<System.Reactive.Unit> WhenChangeHappens=>WhenFieldChanges.Select(static _=>System.Reactive.Unit.Default);
      public Pro.Entity.Properties.IObservableProperty<double> BlackLevel=>BlackLevel_;
    }
  }
}
