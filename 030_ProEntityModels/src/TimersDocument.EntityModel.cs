/*
 * Defines the root document model, exposing an application-info entity, a clock entity and a
 * collection of timers, each under its own numbered key. Entity properties go through GetEntity
 * and SetEntity. The Timers collection is created once in the constructor, before FinalizeSetup.
 * UpliftValue builds the concrete class for each property, passing on the document's enableCRDT
 * flag.
 */
namespace Pro.EntityModels
{
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
  internal class TimersDocument
    : global::Pro.EntityFramework.Impl.DocumentBase
    , ITimersDocument
  {
    public IApplicationInfo ApplicationInfo
    {
      get
      {
        return GetEntity<global::Pro.EntityModels.IApplicationInfo>("ApplicationInfo");
      }
      set
      {
        SetEntity<global::Pro.EntityModels.IApplicationInfo>("ApplicationInfo", value);
      }
    }
    public IClock Clock
    {
      get
      {
        return GetEntity<global::Pro.EntityModels.IClock>("Clock");
      }
      set
      {
        SetEntity<global::Pro.EntityModels.IClock>("Clock", value);
      }
    }
    public global::Pro.EntityFramework.ICollectionField<global::Pro.EntityModels.ITimer> Timers
    {
      get;
    }
    public TimersDocument(bool enableCRDT)
    : base(enableCRDT)
    {
      // Timers has only a getter, so this constructor assignment is the one place the collection
      // is set, and it happens before FinalizeSetup.
      Timers = CreateCollection<global::Pro.EntityModels.ITimer>("Timers");
      FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
      return propName switch {
      "ApplicationInfo" => "application_info__1",
      "Clock" => "clock__2",
      "Timers" => "timers__3",
      _ => throw new global::System.InvalidOperationException("Unknown property name")
      };
    }
    protected override string? KeyToPropName(string key)
    {
      return key switch {
      "application_info__1" => "ApplicationInfo",
      "clock__2" => "Clock",
      "timers__3" => "Timers",
      _ => null
      };
    }
    /// <summary>
    /// For Timers this builds a single Timer, the collection's element type, rather than a
    /// collection object. ApplicationInfo and Clock each get a new instance carrying the same flag.
    /// </summary>
    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
    {
      return propName switch {
      "ApplicationInfo" => new global::Pro.EntityModels.ApplicationInfo(enableCRDT),
      "Clock" => new global::Pro.EntityModels.Clock(enableCRDT),
      "Timers" => new global::Pro.EntityModels.Timer(enableCRDT),
      _ => null
      };
    }
  }
}
