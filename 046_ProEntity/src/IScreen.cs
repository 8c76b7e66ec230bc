/*
 * Defines the alpha device nested under the alpha settings types, with a complex display property
 * keyed "display" and a rectangle keyed "subscreen_unit_rect". Both properties are backed by one
 * Loro map that this object owns. The rectangle is converted to and from the map with the
 * RectExtension deserialize and serialize pair, whereas the display is a complex nested object.
 * Lifecycle calls fan out to both properties, and their changes come back through OnChildChanged
 * to this object's change sink and WhenFieldChanges stream.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Common.Extensions;

namespace Pro.Entity;

public partial interface IScreen
{
  public partial class Types
  {
    public partial interface IAlphaSettings:IDisposable
    {
      public partial class Types
      {
        internal sealed partial class AlphaDevice:IDisposable
        {
          public Pro.Loro.LoroMap LoroMap { get=>_map; }
          /// <summary>
          /// Both properties are repointed before the old map is disposed, and the same instance
          /// passed again is kept alive.
          /// </summary>
          public void UpdateMap(Pro.Loro.LoroMap value)
          {
            var old = _map;
            _map=value;
            Display_.UpdateMap(_map);
            SubscreenUnitRect_.UpdateMap(_map);
            if(!ReferenceEquals(old,value)){old.Dispose();}
          }
          /// <summary>
          /// Same swap, forwarding UpdateMapOnInternalMapUpdate to both properties.
          /// </summary>
          public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
          {
            var old = _map;
            _map=value;
            Display_.UpdateMapOnInternalMapUpdate(_map);
            SubscreenUnitRect_.UpdateMapOnInternalMapUpdate(_map);
            if(!ReferenceEquals(old,value)){old.Dispose();}
          }
          /// <summary>
          /// Same swap, forwarding WriteInto to both properties.
          /// </summary>
          public void WriteInto(Pro.Loro.LoroMap value)
          {
            var old = _map;
            _map=value;
            Display_.WriteInto(_map);
            SubscreenUnitRect_.WriteInto(_map);
            if(!ReferenceEquals(old,value)){old.Dispose();}
          }
          public AlphaDevice(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler)
            :this(valuesFactory,scheduler,new Pro.Loro.LoroMap(),null){}
          public AlphaDevice(ValuesFactory valuesFactory,Pro.Loro.IEntityScheduler scheduler,Pro.Loro.LoroMap values,IParent? parent=null)
          {
            _valuesFactory=valuesFactory;
            _scheduler=scheduler;
            _map=values;
            Display_ = new Pro.Entity.Properties.ComplexObservableProperty<IOutputDisplay>("display",LoroMap,_valuesFactory,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
            // Unlike the display, the rectangle property takes a deserialize and serialize
            // function pair for converting between Rect and the map's stored value.
            SubscreenUnitRect_ = new Pro.Entity.Properties.AtomicObservableProperty<IGraphics.Types.Rect>("subscreen_unit_rect",LoroMap,IGraphics.Types.RectExtension.Deserialize,IGraphics.Types.RectExtension.Serialize,_scheduler,_valuesFactory.ErrorReporter,parent: parent);
            _linkedDisposables=new System.Reactive.Disposables.CompositeDisposable();
            Display_.AttachChangeSink(this,"Display");
            SubscreenUnitRect_.AttachChangeSink(this,"SubscreenUnitRect");
          }
          public void Connect(IParent? parent)
          {
            Display_.Connect(parent: parent);
            SubscreenUnitRect_.Connect(parent: parent);
          }
          public void Dispose()
          {
            // Tear-down order is linked disposables, then the display, then the rectangle, then
            // the owned map, and finally completion of the field-change stream.
            _linkedDisposables.Dispose();
            Display_.Dispose();
            SubscreenUnitRect_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
          }
          public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
          {
            Display_.OnDiff(path,diff);
            SubscreenUnitRect_.OnDiff(path,diff);
          }
          public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables,disposable);
          public void ReleaseLinkedDisposables(bool reusable)
          {
            // Clear disposes registered items and keeps the composite usable, while Dispose closes
            // it. Only the display property is passed the call, not the rectangle.
            if(reusable)
            {
              _linkedDisposables.Clear();
            }
            else
            {
              _linkedDisposables.Dispose();
            }
            Display_.ReleaseLinkedDisposables(reusable);
          }
          public void AttachChangeSink(IChangeSink sink,string name)=>__changeSink.Attach(sink,name);
          public void OnChildChanged(string name)
          {
            __changeSink.Notify();
            // The change sink is notified first in every case, and the name is published only if a
            // field-change subject exists.
            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
          }
          public IObservable<string> WhenFieldChanges=>FieldChanges.Observe(ref __fieldChanges);
          /// <summary>
          /// Maps each field name to Unit.
          /// </summary>
          public IObservable<System.Reactive.Unit> WhenChangeHappens=>WhenFieldChanges.Select(static _=>System.Reactive.Unit.Default);
          public Pro.Entity.Properties.IComplexObservableProperty<IOutputDisplay> Display=>Display_;
          public Pro.Entity.Properties.IObservableProperty<IGraphics.Types.Rect> SubscreenUnitRect=>SubscreenUnitRect_;
        }
      }
    }
  }
}
