using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
    #nullable enable

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Cue : EntityBase<ICue>, ICue {
        public IUUID Uuid { 
            get => GetEntity<IUUID>(nameof(Uuid));
            set => SetEntity<IUUID>(nameof(Uuid), value);
        }
        public string Name { 
            get => GetString(nameof(Name))!;
            set => SetValue(nameof(Name), value);
        }
        public ICue.Types.CompletionTargetType CompletionTargetType { 
            get => GetEnum<ICue.Types.CompletionTargetType>(nameof(CompletionTargetType));
            set => SetEnum<ICue.Types.CompletionTargetType>(nameof(CompletionTargetType), value);
        }
        public IUUID CompletionTargetUuid { 
            get => GetEntity<IUUID>(nameof(CompletionTargetUuid));
            set => SetEntity<IUUID>(nameof(CompletionTargetUuid), value);
        }
        public ICue.Types.CompletionActionType CompletionActionType { 
            get => GetEnum<ICue.Types.CompletionActionType>(nameof(CompletionActionType));
            set => SetEnum<ICue.Types.CompletionActionType>(nameof(CompletionActionType), value);
        }
        public IUUID CompletionActionUuid { 
            get => GetEntity<IUUID>(nameof(CompletionActionUuid));
            set => SetEntity<IUUID>(nameof(CompletionActionUuid), value);
        }
        public ICue.Types.ITimecodeTime TriggerTime { 
            get => GetEntity<ICue.Types.ITimecodeTime>(nameof(TriggerTime));
            set => SetEntity<ICue.Types.ITimecodeTime>(nameof(TriggerTime), value);
        }
        public IHotKey HotKey { 
            get => GetEntity<IHotKey>(nameof(HotKey));
            set => SetEntity<IHotKey>(nameof(HotKey), value);
        }
        public ICollectionField<IAction> Actions { get; }
        public ICue.Types.IPendingImportsEntry PendingImports { 
            get => GetEntity<ICue.Types.IPendingImportsEntry>(nameof(PendingImports));
            set => SetEntity<ICue.Types.IPendingImportsEntry>(nameof(PendingImports), value);
        }
        public bool Isenabled { 
            get => GetBool(nameof(Isenabled));
            set => SetValue(nameof(Isenabled), value);
        }
        public double CompletionTime { 
            get => GetDouble(nameof(CompletionTime));
            set => SetValue(nameof(CompletionTime), value);
        }

        public Cue(bool enableCRDT) : base(enableCRDT, () => new Cue(enableCRDT)) {
            Actions = CreateCollection<IAction>(nameof(Actions));
            FinalizeSetup();
        }
        
        protected override string PropNameToKey(string propName) {
            return propName switch {
                nameof(Uuid) => "uuid__1",
                nameof(Name) => "name__2",
                nameof(CompletionTargetType) => "completion_target_type__3",
                nameof(CompletionTargetUuid) => "completion_target_uuid__4",
                nameof(CompletionActionType) => "completion_action_type__5",
                nameof(CompletionActionUuid) => "completion_action_uuid__6",
                nameof(TriggerTime) => "trigger_time__7",
                nameof(HotKey) => "hot_key__8",
                nameof(Actions) => "actions__10",
                nameof(PendingImports) => "pending_imports__11",
                nameof(Isenabled) => "isEnabled__12",
                nameof(CompletionTime) => "completion_time__13",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }
        
        protected override string? KeyToPropName(string key) {
            return key switch {
                "uuid__1" => nameof(Uuid),
                "name__2" => nameof(Name),
                "completion_target_type__3" => nameof(CompletionTargetType),
                "completion_target_uuid__4" => nameof(CompletionTargetUuid),
                "completion_action_type__5" => nameof(CompletionActionType),
                "completion_action_uuid__6" => nameof(CompletionActionUuid),
                "trigger_time__7" => nameof(TriggerTime),
                "hot_key__8" => nameof(HotKey),
                "actions__10" => nameof(Actions),
                "pending_imports__11" => nameof(PendingImports),
                "isEnabled__12" => nameof(Isenabled),
                "completion_time__13" => nameof(CompletionTime),
                _ => null
            };
        }
        
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
            return propName switch {
                nameof(Uuid) => new UUID(enableCRDT),
                nameof(Name) => value as string,
                nameof(CompletionTargetType) => value is long l0 ? (ICue.Types.CompletionTargetType)(int)l0 : null,
                nameof(CompletionTargetUuid) => new UUID(enableCRDT),
                nameof(CompletionActionType) => value is long l1 ? (ICue.Types.CompletionActionType)(int)l1 : null,
                nameof(CompletionActionUuid) => new UUID(enableCRDT),
                nameof(TriggerTime) => new Types.TimecodeTime(enableCRDT),
                nameof(HotKey) => new HotKey(enableCRDT),
                nameof(Actions) => new Action(enableCRDT),
                nameof(PendingImports) => new Types.PendingImportsEntry(enableCRDT),
                nameof(Isenabled) => value as bool?,
                nameof(CompletionTime) => value as double?,
                _ => null
            };
        }

        internal interface Types {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class TimecodeTime : EntityBase<ICue.Types.ITimecodeTime>, ICue.Types.ITimecodeTime {
                public double Time { 
                    get => GetDouble(nameof(Time));
                    set => SetValue(nameof(Time), value);
                }

                public TimecodeTime(bool enableCRDT) : base(enableCRDT, () => new Types.TimecodeTime(enableCRDT)) {
                    FinalizeSetup();
                }
                
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        nameof(Time) => "time__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }
                
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "time__1" => nameof(Time),
                        _ => null
                    };
                }
                
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                    return propName switch {
                        nameof(Time) => value as double?,
                        _ => null
                    };
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class PendingImportsEntry : EntityBase<ICue.Types.IPendingImportsEntry>, ICue.Types.IPendingImportsEntry {
                public string Key { 
                    get => GetString(nameof(Key))!;
                    set => SetValue(nameof(Key), value);
                }
                public IURLs Value { 
                    get => GetEntity<IURLs>(nameof(Value));
                    set => SetEntity<IURLs>(nameof(Value), value);
                }

                public PendingImportsEntry(bool enableCRDT) : base(enableCRDT, () => new Types.PendingImportsEntry(enableCRDT)) {
                    FinalizeSetup();
                }
                
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        nameof(Key) => "key__1",
                        nameof(Value) => "value__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }
                
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "key__1" => nameof(Key),
                        "value__2" => nameof(Value),
                        _ => null
                    };
                }
                
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
                    return propName switch {
                        nameof(Key) => value as string,
                        nameof(Value) => new URLs(enableCRDT),
                        _ => null
                    };
                }
            }

            /// <summary>
            /// Completion target types
            /// </summary>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum CompletionTargetType {
                None = 0,
                Next = 1,
                Random = 2,
                Cue = 3,
                First = 4,
            }

            /// <summary>
            /// Completion action types
            /// </summary>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum CompletionActionType {
                First = 0,
                Last = 1,
                AfterAction = 2,
                AfterTime = 3,
            }

        }
    }
}
