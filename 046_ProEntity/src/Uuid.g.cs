namespace Pro.Entity;
using Pro.Loro;
using Pro.Entity.Extensions;
using System;
using System.Collections.Generic;

internal static class UuidExtension {
    internal static Uuid Deserialize(Dictionary<String, LoroValue> map) {
        return new Uuid(map.GetString("string__1"));
    }
    
    internal static Uuid CreateDefault() {
        return new Uuid(String.Empty);
    }
    public static LoroValue Serialize(Uuid instance) {
        var map = new LoroMap();
        map.Insert("string__1", instance.String.ToLoroValueLike());
        return map.GetDeepValue();
    }
}
