using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
    #nullable enable

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Group : EntityBase<IGroup>, IGroup {
        public IUUID Uuid { 
            get => GetEntity<IUUID>(nameof(Uuid));
            set => SetEntity<IUUID>(nameof(Uuid), value);
        }
        public string Name { 
            get => GetString(nameof(Name))!;
            set => SetValue(nameof(Name), value);
        }
        public IColor Color { 
            get => GetEntity<IColor>(nameof(Color));
            set => SetEntity<IColor>(nameof(Color), value);
        }
        public IHotKey Hotkey { 
            get => GetEntity<IHotKey>(nameof(Hotkey));
            set => SetEntity<IHotKey>(nameof(Hotkey), value);
        }
        public IUUID ApplicationGroupIdentifier { 
            get => GetEntity<IUUID>(nameof(ApplicationGroupIdentifier));
            set => SetEntity<IUUID>(nameof(ApplicationGroupIdentifier), value);
        }
        public string ApplicationGroupName { 
            get => GetString(nameof(ApplicationGroupName))!;
            set => SetValue(nameof(ApplicationGroupName), value);
        }

        public Group(bool enableCRDT) : base(enableCRDT, () => new Group(enableCRDT)) {
            FinalizeSetup();
        }
        
        protected override string PropNameToKey(string propName) {
            return propName switch {
                nameof(Uuid) => "uuid__1",
                nameof(Name) => "name__2",
                nameof(Color) => "color__3",
                nameof(Hotkey) => "hotKey__4",
                nameof(ApplicationGroupIdentifier) => "application_group_identifier__5",
                nameof(ApplicationGroupName) => "application_group_name__6",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }
        
        protected override string? KeyToPropName(string key) {
            return key switch {
                "uuid__1" => nameof(Uuid),
                "name__2" => nameof(Name),
                "color__3" => nameof(Color),
                "hotKey__4" => nameof(Hotkey),
                "application_group_identifier__5" => nameof(ApplicationGroupIdentifier),
                "application_group_name__6" => nameof(ApplicationGroupName),
                _ => null
            };
        }
        
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
            return propName switch {
                nameof(Uuid) => new UUID(enableCRDT),
                nameof(Name) => value as string,
                nameof(Color) => new Color(enableCRDT),
                nameof(Hotkey) => new HotKey(enableCRDT),
                nameof(ApplicationGroupIdentifier) => new UUID(enableCRDT),
                nameof(ApplicationGroupName) => value as string,
                _ => null
            };
        }
    }
}
