/*
 * Wraps a tagged Loro map as one of five hardware-type variants: serial, tcp_network, udp_network,
 * artnet and midi. HardwareTypeFactory reads the "__tag" entry to pick and build the variant, or
 * builds a serial default whose tag is written only when the caller runs the returned pre-commit
 * hook. Each variant holds the current map and one complex observable property stored under its
 * own key in that same map. Diffs, parent links, change sinks and map swaps all go through to that
 * property, and the variant disposes any map it replaces.
 */
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationDeviceLocal : System.IDisposable
{
  public partial class Types {
    public Types() {}
    internal partial class HardwareTypeFactory{
      /// <summary>
      /// Keeps the shared values factory and scheduler, which are handed to every variant this
      /// factory builds.
      /// </summary>
      public HardwareTypeFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler){_valuesFactory = valuesFactory; _scheduler = scheduler;}
      /// <summary>
      /// The variant comes from the "__tag" string, with or without a numbered suffix:
      /// "tcp_network" and "tcp_network__7" both give TcpNetwork. Any other tag gives null, so
      /// callers must check for it. The map passed in is kept by the variant, which disposes it on
      /// Dispose or when a later swap replaces it.
      /// </summary>
      public ICommunicationDeviceLocal.Types.IHardwareType CreateInstance(Pro.Loro.LoroMap map, IParent parent = null){
        return  map.Read("__tag",  (entry) => entry.ToStringValue()) switch {
          "serial" or "serial__6" => new ICommunicationDeviceLocal.Types.IHardwareType.Serial(_valuesFactory, _scheduler, map, parent),
          "tcp_network" or "tcp_network__7" => new ICommunicationDeviceLocal.Types.IHardwareType.TcpNetwork(_valuesFactory, _scheduler, map, parent),
          "udp_network" or "udp_network__8" => new ICommunicationDeviceLocal.Types.IHardwareType.UdpNetwork(_valuesFactory, _scheduler, map, parent),
          "artnet" or "artnet__9" => new ICommunicationDeviceLocal.Types.IHardwareType.Artnet(_valuesFactory, _scheduler, map, parent),
          "midi" or "midi__10" => new ICommunicationDeviceLocal.Types.IHardwareType.Midi(_valuesFactory, _scheduler, map, parent),
          _ => null
        };
      }

      /// <summary>
      /// Names the map entry that holds the variant discriminator. It is the same key that
      /// CreateInstance reads and that CreateDefault's hook writes.
      /// </summary>
      public string SelectionKey {
        get {
          return "__tag";
        }
      }
      /// <summary>
      /// Builds a Serial over the given map without writing its tag at once. The tag write is
      /// folded into the returned hook, so the caller must run updatedPreCommitHook instead of the
      /// original hook, or "serial" is never stored.
      /// </summary>
      public ICommunicationDeviceLocal.Types.IHardwareType CreateDefault(Pro.Loro.LoroMap map, System.Action preCommitHook, IParent parent, out System.Action updatedPreCommitHook)
      {
        // The earlier hook, if one was given, runs first, so its writes come before the tag
        // insert.
        updatedPreCommitHook = () => {
          preCommitHook?.Invoke();
          map.Insert("__tag", "serial".ToLoroValueLike());
        };

        // Uses the caller's map directly, not a map from InitializeMap, so the map stays untagged
        // until the hook runs.
        return new ICommunicationDeviceLocal.Types.IHardwareType.Serial(_valuesFactory, _scheduler, map, parent);
      }
    }

  public partial interface IHardwareType : System.IDisposable
  {
    internal partial class Serial : System.IDisposable{
      /// <summary>
      /// Returns the map currently backing this variant. UpdateMap, UpdateMapOnInternalMapUpdate
      /// and WriteInto replace it.
      /// </summary>
      public Pro.Loro.LoroMap LoroMap{
        get {
          return _map;
        }
      }

      /// <summary>
      /// Swaps in the new map, hands it to the property, then disposes the old map. The old map is
      /// disposed only after the property has been given the new one. Passing the map already held
      /// skips disposal, so re-sending the same map is harmless.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Serial_.UpdateMap(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// Same swap-and-dispose order as UpdateMap; only the property method that receives the new
      /// map differs.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Serial_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// Same swap-and-dispose order again, this time calling the property's WriteInto with the new
      /// map.
      /// </summary>
      public void WriteInto(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Serial_.WriteInto(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// Makes a fresh map already tagged "serial", so an instance built by the short constructor
      /// is one that CreateInstance would map back to Serial.
      /// </summary>
      private static Pro.Loro.LoroMap InitializeMap(){
        var map = new Pro.Loro.LoroMap();
        map.Insert("__tag", "serial".ToLoroValueLike());
        return map;
      }
      /// <summary>
      /// Starts with a new tagged map and no parent; a parent can be attached later through
      /// Connect.
      /// </summary>
      public Serial(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, InitializeMap(), null){}
      public Serial(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null){
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // _map is set on the line above because the property gets its map through the LoroMap
        // getter. The property stores its value under the "serial" key of that same map and
        // reports errors through the values factory's ErrorReporter.
        _Serial_ = new Pro.Entity.Properties.ComplexObservableProperty<ICommunicationDevice.Types.ISerialHardware>("serial", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
      }
      public void Connect(IParent parent)
      {
        _Serial_.Connect(parent);
      }
      /// <summary>
      /// Disposes the property first, then whatever map is current, which may be one handed in by a
      /// later swap rather than the one given to the constructor.
      /// </summary>
      public void Dispose(){
        _Serial_.Dispose();
        LoroMap.Dispose();
      }
      /// <summary>
      /// Passes the path and diff on unchanged; this wrapper does no filtering of its own.
      /// </summary>
      public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
      {
        _Serial_.OnDiff(path, diff);
      }
      public void ReleaseLinkedDisposables(bool reusable)
      {
        _Serial_.ReleaseLinkedDisposables(reusable);
      }

      /// <summary>
      /// Reads Value at call time, so the disposable is registered on the value object current at
      /// that moment, not on the property.
      /// </summary>
      public IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
      {
        return _Serial_.Value.RegisterLinkedDisposable(disposable);
      }

      public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
        get {
          return _Serial_.WhenChangeHappens;
        }
      }
      public void AttachChangeSink(IChangeSink sink, string name) {
        _Serial_.AttachChangeSink(sink, name);
      }

      /// <summary>
      /// Skip(1) drops the first notification for each subscription, and every later one is
      /// reported as a change of "Value", the only field this wrapper exposes. For example, three
      /// notifications give two "Value" strings.
      /// </summary>
      public System.IObservable<string> WhenFieldChanges {
        get {
          return _Serial_.WhenChangeHappens.Skip(1).Select(_ => "Value");
        }
      }

      public System.IObservable<Pro.Entity.ICommunicationDevice.Types.ISerialHardware> WhenValueChanges {
        get {
          return _Serial_.WhenValueChanges;
        }
      }
      public Pro.Entity.ICommunicationDevice.Types.ISerialHardware Value {
        get {
          return _Serial_.Value;
        }
      }
      public void Set(Pro.Entity.ICommunicationDevice.Types.ISerialHardware value){
        _Serial_.Set(value);
      }

    }
    internal partial class TcpNetwork : System.IDisposable{
      public Pro.Loro.LoroMap LoroMap{
        get {
          return _map;
        }
      }

      /// <summary>
      /// Same swap-then-dispose order as in Serial, with the TCP property receiving the new map.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _TcpNetwork_.UpdateMap(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _TcpNetwork_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void WriteInto(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _TcpNetwork_.WriteInto(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// The tag here is "tcp_network", which CreateInstance maps back to TcpNetwork.
      /// </summary>
      private static Pro.Loro.LoroMap InitializeMap(){
        var map = new Pro.Loro.LoroMap();
        map.Insert("__tag", "tcp_network".ToLoroValueLike());
        return map;
      }
      public TcpNetwork(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, InitializeMap(), null){}
      public TcpNetwork(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null){
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // The property holds an ITcpHardware under the "tcp_network" key of the map that was just
        // assigned.
        _TcpNetwork_ = new Pro.Entity.Properties.ComplexObservableProperty<ICommunicationDevice.Types.ITcpHardware>("tcp_network", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
      }
      public void Connect(IParent parent)
      {
        _TcpNetwork_.Connect(parent);
      }
      /// <summary>
      /// Property first, then the current map, as in Serial.
      /// </summary>
      public void Dispose(){
        _TcpNetwork_.Dispose();
        LoroMap.Dispose();
      }
      public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
      {
        _TcpNetwork_.OnDiff(path, diff);
      }
      public void ReleaseLinkedDisposables(bool reusable)
      {
        _TcpNetwork_.ReleaseLinkedDisposables(reusable);
      }

      /// <summary>
      /// Registers on the TCP value current at call time.
      /// </summary>
      public IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
      {
        return _TcpNetwork_.Value.RegisterLinkedDisposable(disposable);
      }

      public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
        get {
          return _TcpNetwork_.WhenChangeHappens;
        }
      }
      public void AttachChangeSink(IChangeSink sink, string name) {
        _TcpNetwork_.AttachChangeSink(sink, name);
      }

      /// <summary>
      /// Drops the first change notification per subscription and reports each later one as
      /// "Value".
      /// </summary>
      public System.IObservable<string> WhenFieldChanges {
        get {
          return _TcpNetwork_.WhenChangeHappens.Skip(1).Select(_ => "Value");
        }
      }

      public System.IObservable<Pro.Entity.ICommunicationDevice.Types.ITcpHardware> WhenValueChanges {
        get {
          return _TcpNetwork_.WhenValueChanges;
        }
      }
      public Pro.Entity.ICommunicationDevice.Types.ITcpHardware Value {
        get {
          return _TcpNetwork_.Value;
        }
      }
      public void Set(Pro.Entity.ICommunicationDevice.Types.ITcpHardware value){
        _TcpNetwork_.Set(value);
      }

    }
    internal partial class UdpNetwork : System.IDisposable{
      public Pro.Loro.LoroMap LoroMap{
        get {
          return _map;
        }
      }

      /// <summary>
      /// Swap, forward, then dispose the old map unless it is the same object.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _UdpNetwork_.UpdateMap(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _UdpNetwork_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void WriteInto(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _UdpNetwork_.WriteInto(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// The tag here is "udp_network", which CreateInstance maps back to UdpNetwork.
      /// </summary>
      private static Pro.Loro.LoroMap InitializeMap(){
        var map = new Pro.Loro.LoroMap();
        map.Insert("__tag", "udp_network".ToLoroValueLike());
        return map;
      }
      public UdpNetwork(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, InitializeMap(), null){}
      public UdpNetwork(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null){
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // The property holds an IUdpHardware under the "udp_network" key of the map just assigned.
        _UdpNetwork_ = new Pro.Entity.Properties.ComplexObservableProperty<ICommunicationDevice.Types.IUdpHardware>("udp_network", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
      }
      public void Connect(IParent parent)
      {
        _UdpNetwork_.Connect(parent);
      }
      /// <summary>
      /// Property first, then the current map.
      /// </summary>
      public void Dispose(){
        _UdpNetwork_.Dispose();
        LoroMap.Dispose();
      }
      public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
      {
        _UdpNetwork_.OnDiff(path, diff);
      }
      public void ReleaseLinkedDisposables(bool reusable)
      {
        _UdpNetwork_.ReleaseLinkedDisposables(reusable);
      }

      /// <summary>
      /// Registers on the UDP value current at call time.
      /// </summary>
      public IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
      {
        return _UdpNetwork_.Value.RegisterLinkedDisposable(disposable);
      }

      public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
        get {
          return _UdpNetwork_.WhenChangeHappens;
        }
      }
      public void AttachChangeSink(IChangeSink sink, string name) {
        _UdpNetwork_.AttachChangeSink(sink, name);
      }

      /// <summary>
      /// One notification fewer than WhenChangeHappens per subscription, each reported as "Value".
      /// </summary>
      public System.IObservable<string> WhenFieldChanges {
        get {
          return _UdpNetwork_.WhenChangeHappens.Skip(1).Select(_ => "Value");
        }
      }

      public System.IObservable<Pro.Entity.ICommunicationDevice.Types.IUdpHardware> WhenValueChanges {
        get {
          return _UdpNetwork_.WhenValueChanges;
        }
      }
      public Pro.Entity.ICommunicationDevice.Types.IUdpHardware Value {
        get {
          return _UdpNetwork_.Value;
        }
      }
      public void Set(Pro.Entity.ICommunicationDevice.Types.IUdpHardware value){
        _UdpNetwork_.Set(value);
      }

    }
    internal partial class Artnet : System.IDisposable{
      public Pro.Loro.LoroMap LoroMap{
        get {
          return _map;
        }
      }

      /// <summary>
      /// Swap, forward to the artnet property, then dispose the replaced map unless it is the same
      /// object.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Artnet_.UpdateMap(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Artnet_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void WriteInto(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Artnet_.WriteInto(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// The tag here is "artnet", which CreateInstance maps back to Artnet.
      /// </summary>
      private static Pro.Loro.LoroMap InitializeMap(){
        var map = new Pro.Loro.LoroMap();
        map.Insert("__tag", "artnet".ToLoroValueLike());
        return map;
      }
      public Artnet(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, InitializeMap(), null){}
      public Artnet(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null){
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // The property holds an IArtnetHardware under the "artnet" key of the map just assigned.
        _Artnet_ = new Pro.Entity.Properties.ComplexObservableProperty<ICommunicationDevice.Types.IArtnetHardware>("artnet", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
      }
      public void Connect(IParent parent)
      {
        _Artnet_.Connect(parent);
      }
      /// <summary>
      /// Property first, then the current map.
      /// </summary>
      public void Dispose(){
        _Artnet_.Dispose();
        LoroMap.Dispose();
      }
      public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
      {
        _Artnet_.OnDiff(path, diff);
      }
      public void ReleaseLinkedDisposables(bool reusable)
      {
        _Artnet_.ReleaseLinkedDisposables(reusable);
      }

      /// <summary>
      /// Registers on the artnet value current at call time.
      /// </summary>
      public IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
      {
        return _Artnet_.Value.RegisterLinkedDisposable(disposable);
      }

      public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
        get {
          return _Artnet_.WhenChangeHappens;
        }
      }
      public void AttachChangeSink(IChangeSink sink, string name) {
        _Artnet_.AttachChangeSink(sink, name);
      }

      /// <summary>
      /// Drops the first change notification per subscription and maps the rest to "Value".
      /// </summary>
      public System.IObservable<string> WhenFieldChanges {
        get {
          return _Artnet_.WhenChangeHappens.Skip(1).Select(_ => "Value");
        }
      }

      public System.IObservable<Pro.Entity.ICommunicationDevice.Types.IArtnetHardware> WhenValueChanges {
        get {
          return _Artnet_.WhenValueChanges;
        }
      }
      public Pro.Entity.ICommunicationDevice.Types.IArtnetHardware Value {
        get {
          return _Artnet_.Value;
        }
      }
      public void Set(Pro.Entity.ICommunicationDevice.Types.IArtnetHardware value){
        _Artnet_.Set(value);
      }

    }
    internal partial class Midi : System.IDisposable{
      public Pro.Loro.LoroMap LoroMap{
        get {
          return _map;
        }
      }

      /// <summary>
      /// Swap, forward to the midi property, then dispose the replaced map unless it is the same
      /// object.
      /// </summary>
      public void UpdateMap(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Midi_.UpdateMap(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// Same order as UpdateMap, calling the property's internal-update method instead.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Midi_.UpdateMapOnInternalMapUpdate(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      public void WriteInto(Pro.Loro.LoroMap value){
        (var oldMap, _map) = (_map, value);
        _Midi_.WriteInto(_map);
        if(!ReferenceEquals(oldMap, value)) oldMap.Dispose();
      }
      /// <summary>
      /// The tag here is "midi", which CreateInstance maps back to Midi.
      /// </summary>
      private static Pro.Loro.LoroMap InitializeMap(){
        var map = new Pro.Loro.LoroMap();
        map.Insert("__tag", "midi".ToLoroValueLike());
        return map;
      }
      public Midi(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, InitializeMap(), null){}
      public Midi(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null){
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // The property holds an IMidiHardware under the "midi" key of the map just assigned.
        _Midi_ = new Pro.Entity.Properties.ComplexObservableProperty<ICommunicationDevice.Types.IMidiHardware>("midi", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
      }
      public void Connect(IParent parent)
      {
        _Midi_.Connect(parent);
      }
      /// <summary>
      /// Property first, then the current map.
      /// </summary>
      public void Dispose(){
        _Midi_.Dispose();
        LoroMap.Dispose();
      }
      public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
      {
        _Midi_.OnDiff(path, diff);
      }
      public void ReleaseLinkedDisposables(bool reusable)
      {
        _Midi_.ReleaseLinkedDisposables(reusable);
      }

      /// <summary>
      /// Registers on the midi value current at call time.
      /// </summary>
      public IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
      {
        return _Midi_.Value.RegisterLinkedDisposable(disposable);
      }

      public System.IObservable<System.Reactive.Unit> WhenChangeHappens {
        get {
          return _Midi_.WhenChangeHappens;
        }
      }
      public void AttachChangeSink(IChangeSink sink, string name) {
        _Midi_.AttachChangeSink(sink, name);
      }

      /// <summary>
      /// Drops the first change notification per subscription and maps the rest to "Value".
      /// </summary>
      public System.IObservable<string> WhenFieldChanges {
        get {
          return _Midi_.WhenChangeHappens.Skip(1).Select(_ => "Value");
        }
      }

      public System.IObservable<Pro.Entity.ICommunicationDevice.Types.IMidiHardware> WhenValueChanges {
        get {
          return _Midi_.WhenValueChanges;
        }
      }
      public Pro.Entity.ICommunicationDevice.Types.IMidiHardware Value {
        get {
          return _Midi_.Value;
        }
      }
      /// <summary>
      /// Hands the new value to the property, which stores it under the "midi" key.
      /// </summary>
      public void Set(Pro.Entity.ICommunicationDevice.Types.IMidiHardware value){
        _Midi_.Set(value);
      }

    }
  }}}
