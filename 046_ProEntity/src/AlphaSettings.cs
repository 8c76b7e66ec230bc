/*
 * Holds the screen's alpha settings as two properties bound to one Loro map: an enum mode under
 * the key "mode" and an optional complex alpha device under "alpha_device". Map swaps, diffs,
 * connection and disposal are forwarded to both properties in turn. Every child change is
 * re-raised through this object's own change sink and field-change stream. The map is owned here,
 * so it is disposed on Dispose and whenever a different map replaces it.
 */
using System;
using System.Reactive.Linq;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IScreen:IDisposable
{
  public partial class Types
  {
    internal sealed partial class AlphaSettings:IDisposable
    {
      public Pro.Loro.LoroMap LoroMap { get=>_map; }
      /// <summary>
      /// Points both properties at the new map before disposing the old one. Passing the map
      /// already held leaves it alive, because disposal is skipped when the references match.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        Mode_.UpdateMap(_map);
        AlphaDevice_.UpdateMap(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      /// <summary>
      /// Same swap as UpdateMap, but each property receives UpdateMapOnInternalMapUpdate instead.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        Mode_.UpdateMapOnInternalMapUpdate(_map);
        AlphaDevice_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      /// <summary>
      /// Same swap again, with WriteInto forwarded to each property; the previous map is disposed
      /// only after both have been given the new one.
      /// </summary>
      public void WriteInto(Pro.Loro.LoroMap value)
      {
        var old = _map;
        _map=value;
        Mode_.WriteInto(_map);
        AlphaDevice_.WriteInto(_map);
        if(!ReferenceEquals(old,value)){old.Dispose();}
      }
      public AlphaSettings(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler)
        :this(valuesFactory,scheduler,new Pro.Loro.LoroMap(),null){}
      public AlphaSettings(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler,Pro.Loro.LoroMap values,IParent? parent=null)
      {
        _valuesFactory=valuesFactory;
        _scheduler=scheduler;
        _map=values;
        Mode_ = new Pro.Entity.Properties.EnumObservableProperty<IScreen.Types.IAlphaSettings.Types.Mode>("mode",LoroMap,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        AlphaDevice_ = new Pro.Entity.Properties.OptionalComplexObservableProperty<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>("alpha_device",LoroMap,_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
        _linkedDisposables=new System.Reactive.Disposables.CompositeDisposable();
        // Registers this object as each property's change sink under a PascalCase name, which
        // differs from the snake_case map keys used above.
        Mode_.AttachChangeSink(this,"Mode");
        AlphaDevice_.AttachChangeSink(this,"AlphaDevice");
      }
      public void Connect(IParent? parent)
      {
        Mode_.Connect(parent: parent);
        AlphaDevice_.Connect(parent: parent);
      }
      public void Dispose()
      {
        // Linked disposables go first, then the properties, then the owned map, and the
        // field-change stream is completed last.
        _linkedDisposables.Dispose();
        Mode_.Dispose();
        AlphaDevice_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
      }
      public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
      {
        Mode_.OnDiff(path,diff);
        AlphaDevice_.OnDiff(path,diff);
      }
      public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables,disposable);
      public void ReleaseLinkedDisposables(bool reusable)
      {
        // Clear disposes the registered items but keeps the composite open for new registrations,
        // while Dispose closes it as well. Only the alpha device property is passed the call; the
        // mode property is not.
        if(reusable)
        {
          _linkedDisposables.Clear();
        }
        else
        {
          _linkedDisposables.Dispose();
        }
        AlphaDevice_.ReleaseLinkedDisposables(reusable);
      }
      public void AttachChangeSink(IChangeSink sink,string name)=>__changeSink.Attach(sink,name);
      public void OnChildChanged(string name)
      {
        __changeSink.Notify();
        // The field-change subject is read with a volatile read and may be null, in which case the
        // name is not published; the change sink is notified either way.
        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
      }
      public IObservable<string> WhenFieldChanges=>FieldChanges.Observe(ref __fieldChanges);
      /// <summary>
      /// Drops the field name, emitting one Unit per field change.
      /// </summary>
      public IObservable<System.Reactive.Unit> WhenChangeHappens=>WhenFieldChanges.Select(static _=>System.Reactive.Unit.Default);
      public Pro.Entity.Properties.IObservableProperty<IScreen.Types.IAlphaSettings.Types.Mode> Mode=>Mode_;
      public Pro.Entity.Properties.IComplexObservableProperty<IScreen.Types.IAlphaSettings.Types.IAlphaDevice> AlphaDevice=>AlphaDevice_;
    }
  }
}
