namespace Pro.EntityModels {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class ProLabelsDocument : Pro.EntityFramework.Impl.DocumentBase, IProLabelsDocument, Pro.EntityFramework.IDocumentObject, System.ComponentModel.INotifyPropertyChanged {
        public Pro.EntityFramework.ICollectionField<IAction.Types.ILabel> Labels { get; }
        public ProLabelsDocument(bool enableCRDT) : 
                base(enableCRDT) {
            this.Labels = this.CreateCollection<IAction.Types.ILabel>("Labels");
            this.FinalizeSetup();
        }
        protected override string PropNameToKey(string propName) {
            return propName switch {
                "Labels"=>"labels__1", 
                _=>throw new System.InvalidOperationException("Unknown property name")
            };
        }
        protected override string? KeyToPropName(string key) {
            return key switch {
                "labels__1"=>"Labels", 
                _=>null
            };
        }
        protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
            return propName switch {
                "Labels"=>new Action.Types.Label(enableCRDT), 
                _=>null
            };
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Calendar : Pro.EntityFramework.Impl.DocumentBase, ICalendar, Pro.EntityFramework.IDocumentObject, System.ComponentModel.INotifyPropertyChanged {
        public Pro.EntityFramework.ICollectionField<ICalendar.Types.IEvent> Events { get; }
        public bool Active { 
            get {
                return GetBool("Active");
            }
            set {
                SetValue("Active", value);
            }
        }
        public Calendar(bool enableCRDT) : 
                base(enableCRDT) {
            this.Events = this.CreateCollection<ICalendar.Types.IEvent>("Events");
            this.FinalizeSetup();
        }
        protected override string PropNameToKey(string propName) {
            return propName switch {
                "Events"=>"events__1", 
                "Active"=>"active__2", 
                _=>throw new System.InvalidOperationException("Unknown property name")
            };
        }
        protected override string? KeyToPropName(string key) {
            return key switch {
                "events__1"=>"Events", 
                "active__2"=>"Active", 
                _=>null
            };
        }
        protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
            return propName switch {
                "Active"=>(value as bool?), 
                "Events"=>new Calendar.Types.Event(enableCRDT), 
                _=>null
            };
        }
        internal interface Types {
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Event : Pro.EntityFramework.Impl.EntityBase<ICalendar.Types.IEvent>, ICalendar.Types.IEvent, Pro.EntityFramework.IEntityObject<ICalendar.Types.IEvent>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
                public IUUID? Uuid { 
                    get {
                        return GetEntity<IUUID>("Uuid");
                    }
                    set {
                        SetEntity<IUUID>("Uuid", value);
                    }
                }
                public string? Name { 
                    get {
                        return GetString("Name");
                    }
                    set {
                        SetValue("Name", value);
                    }
                }
                public string? Description { 
                    get {
                        return GetString("Description");
                    }
                    set {
                        SetValue("Description", value);
                    }
                }
                public ITimestamp? Date { 
                    get {
                        return GetEntity<ITimestamp>("Date");
                    }
                    set {
                        SetEntity<ITimestamp>("Date", value);
                    }
                }
                public Pro.EntityFramework.ICollectionField<ICalendar.Types.IEvent.Types.DayOfWeek> RecurrenceDays { get; }
                public ITimestamp? RecurrenceLimitDate { 
                    get {
                        return GetEntity<ITimestamp>("RecurrenceLimitDate");
                    }
                    set {
                        SetEntity<ITimestamp>("RecurrenceLimitDate", value);
                    }
                }
                public Pro.EntityFramework.ICollectionField<ITimestamp> RecurrenceExcludedDates { get; }
                public Pro.EntityFramework.ICollectionField<IAction> Actions { get; }
                public Event(bool enableCRDT) : 
                        base(enableCRDT, () => new Calendar.Types.Event(enableCRDT)) {
                    this.RecurrenceDays = this.CreateCollection<ICalendar.Types.IEvent.Types.DayOfWeek>("RecurrenceDays");
                    this.RecurrenceExcludedDates = this.CreateCollection<ITimestamp>("RecurrenceExcludedDates");
                    this.Actions = this.CreateCollection<IAction>("Actions");
                    this.FinalizeSetup();
                }
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "Uuid"=>"uuid__1", 
                        "Name"=>"name__2", 
                        "Description"=>"description__3", 
                        "Date"=>"date__4", 
                        "RecurrenceDays"=>"recurrence_days__5", 
                        "RecurrenceLimitDate"=>"recurrence_limit_date__6", 
                        "RecurrenceExcludedDates"=>"recurrence_excluded_dates__7", 
                        "Actions"=>"actions__9", 
                        _=>throw new System.InvalidOperationException("Unknown property name")
                    };
                }
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "uuid__1"=>"Uuid", 
                        "name__2"=>"Name", 
                        "description__3"=>"Description", 
                        "date__4"=>"Date", 
                        "recurrence_days__5"=>"RecurrenceDays", 
                        "recurrence_limit_date__6"=>"RecurrenceLimitDate", 
                        "recurrence_excluded_dates__7"=>"RecurrenceExcludedDates", 
                        "actions__9"=>"Actions", 
                        _=>null
                    };
                }
                protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                    return propName switch {
                        "Name"=>(value as string), 
                        "Description"=>(value as string), 
                        "RecurrenceDays"=>((value is long tmp0)) ? (ICalendar.Types.IEvent.Types.DayOfWeek)((int)(((System.Int64)(tmp0)))) : null, 
                        "Uuid"=>new UUID(enableCRDT), 
                        "Date"=>new Timestamp(enableCRDT), 
                        "RecurrenceLimitDate"=>new Timestamp(enableCRDT), 
                        "RecurrenceExcludedDates"=>new Timestamp(enableCRDT), 
                        "Actions"=>new Action(enableCRDT), 
                        _=>null
                    };
                }
                internal interface Types {
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Action : Pro.EntityFramework.Impl.EntityBase<ICalendar.Types.IEvent.Types.IAction>, ICalendar.Types.IEvent.Types.IAction, Pro.EntityFramework.IEntityObject<ICalendar.Types.IEvent.Types.IAction>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
                        public Action(bool enableCRDT) : 
                                base(enableCRDT, () => new Calendar.Types.Event.Types.Action(enableCRDT)) {
                            this.FinalizeSetup();
                        }
                        protected override string PropNameToKey(string propName) {
                            throw new System.InvalidOperationException("Unknown property name");
                        }
                        protected override string? KeyToPropName(string key) {
                            return null;
                        }
                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                            return null;
                        }
                        internal interface Types {
                            
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class Playlist : Pro.EntityFramework.Impl.EntityBase<ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>, ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist, Pro.EntityFramework.IEntityObject<ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
                                public IUUID? PlaylistUuid { 
                                    get {
                                        return GetEntity<IUUID>("PlaylistUuid");
                                    }
                                    set {
                                        SetEntity<IUUID>("PlaylistUuid", value);
                                    }
                                }
                                public IUUID? PlaylistItemUuid { 
                                    get {
                                        return GetEntity<IUUID>("PlaylistItemUuid");
                                    }
                                    set {
                                        SetEntity<IUUID>("PlaylistItemUuid", value);
                                    }
                                }
                                public Playlist(bool enableCRDT) : 
                                        base(enableCRDT, () => new Calendar.Types.Event.Types.Action.Types.Playlist(enableCRDT)) {
                                    this.FinalizeSetup();
                                }
                                protected override string PropNameToKey(string propName) {
                                    return propName switch {
                                        "PlaylistUuid"=>"playlist_uuid__1", 
                                        "PlaylistItemUuid"=>"playlist_item_uuid__2", 
                                        _=>throw new System.InvalidOperationException("Unknown property name")
                                    };
                                }
                                protected override string? KeyToPropName(string key) {
                                    return key switch {
                                        "playlist_uuid__1"=>"PlaylistUuid", 
                                        "playlist_item_uuid__2"=>"PlaylistItemUuid", 
                                        _=>null
                                    };
                                }
                                protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                                    return propName switch {
                                        "PlaylistUuid"=>new UUID(enableCRDT), 
                                        "PlaylistItemUuid"=>new UUID(enableCRDT), 
                                        _=>null
                                    };
                                }
                            }
                            
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class Macro : Pro.EntityFramework.Impl.EntityBase<ICalendar.Types.IEvent.Types.IAction.Types.IMacro>, ICalendar.Types.IEvent.Types.IAction.Types.IMacro, Pro.EntityFramework.IEntityObject<ICalendar.Types.IEvent.Types.IAction.Types.IMacro>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
                                public ICollectionElementType? Identification { 
                                    get {
                                        return GetEntity<ICollectionElementType>("Identification");
                                    }
                                    set {
                                        SetEntity<ICollectionElementType>("Identification", value);
                                    }
                                }
                                public Macro(bool enableCRDT) : 
                                        base(enableCRDT, () => new Calendar.Types.Event.Types.Action.Types.Macro(enableCRDT)) {
                                    this.FinalizeSetup();
                                }
                                protected override string PropNameToKey(string propName) {
                                    return propName switch {
                                        "Identification"=>"identification__1", 
                                        _=>throw new System.InvalidOperationException("Unknown property name")
                                    };
                                }
                                protected override string? KeyToPropName(string key) {
                                    return key switch {
                                        "identification__1"=>"Identification", 
                                        _=>null
                                    };
                                }
                                protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                                    return propName switch {
                                        "Identification"=>new CollectionElementType(enableCRDT), 
                                        _=>null
                                    };
                                }
                            }
                        }
                    }
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum DayOfWeek {
                        Unknown = 0, 
                        Sunday = 1, 
                        Monday = 2, 
                        Tuesday = 3, 
                        Wednesday = 4, 
                        Thursday = 5, 
                        Friday = 6, 
                        Saturday = 7
                    }
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class KeyMappingDocument : Pro.EntityFramework.Impl.DocumentBase, IKeyMappingDocument, Pro.EntityFramework.IDocumentObject, System.ComponentModel.INotifyPropertyChanged {
        public IApplicationInfo? ApplicationInfo { 
            get {
                return GetEntity<IApplicationInfo>("ApplicationInfo");
            }
            set {
                SetEntity<IApplicationInfo>("ApplicationInfo", value);
            }
        }
        public Pro.EntityFramework.ICollectionField<IKeyMapping> Keymappings { get; }
        public Pro.EntityFramework.ICollectionField<IKeyMapping> MacosKeymappings { get; }
        public Pro.EntityFramework.ICollectionField<IKeyMapping> WindowsKeymappings { get; }
        public KeyMappingDocument(bool enableCRDT) : 
                base(enableCRDT) {
            this.Keymappings = this.CreateCollection<IKeyMapping>("Keymappings");
            this.MacosKeymappings = this.CreateCollection<IKeyMapping>("MacosKeymappings");
            this.WindowsKeymappings = this.CreateCollection<IKeyMapping>("WindowsKeymappings");
            this.FinalizeSetup();
        }
        protected override string PropNameToKey(string propName) {
            return propName switch {
                "ApplicationInfo"=>"application_info__1", 
                "Keymappings"=>"keymappings__2", 
                "MacosKeymappings"=>"macos_keymappings__3", 
                "WindowsKeymappings"=>"windows_keymappings__4", 
                _=>throw new System.InvalidOperationException("Unknown property name")
            };
        }
        protected override string? KeyToPropName(string key) {
            return key switch {
                "application_info__1"=>"ApplicationInfo", 
                "keymappings__2"=>"Keymappings", 
                "macos_keymappings__3"=>"MacosKeymappings", 
                "windows_keymappings__4"=>"WindowsKeymappings", 
                _=>null
            };
        }
        protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
            return propName switch {
                "ApplicationInfo"=>new ApplicationInfo(enableCRDT), 
                "Keymappings"=>new KeyMapping(enableCRDT), 
                "MacosKeymappings"=>new KeyMapping(enableCRDT), 
                "WindowsKeymappings"=>new KeyMapping(enableCRDT), 
                _=>null
            };
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class KeyMapping : Pro.EntityFramework.Impl.EntityBase<IKeyMapping>, IKeyMapping, Pro.EntityFramework.IEntityObject<IKeyMapping>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
        public IKeyMapping.Types.IComputerKeyboard? Keyboard { 
            get {
                return GetEntity<IKeyMapping.Types.IComputerKeyboard>("Keyboard");
            }
            set {
                SetEntity<IKeyMapping.Types.IComputerKeyboard>("Keyboard", value);
            }
        }
        public IKeyMapping.Types.IMIDIKeyboard? Midi { 
            get {
                return GetEntity<IKeyMapping.Types.IMIDIKeyboard>("Midi");
            }
            set {
                SetEntity<IKeyMapping.Types.IMIDIKeyboard>("Midi", value);
            }
        }
        public IKeyMapping.Types.ITargetIdentifierUnion TargetIdentifier { get; }
        public KeyMapping(bool enableCRDT) : 
                base(enableCRDT, () => new KeyMapping(enableCRDT)) {
            this.TargetIdentifier = this.CreateUnion<KeyMapping.Types.TargetIdentifierUnion, IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType>("TargetIdentifier");
            this.FinalizeSetup();
        }
        protected override string PropNameToKey(string propName) {
            return propName switch {
                "Keyboard"=>"keyboard__1", 
                "Midi"=>"midi__2", 
                "TargetIdentifier"=>"TargetIdentifier__union", 
                _=>throw new System.InvalidOperationException("Unknown property name")
            };
        }
        protected override string? KeyToPropName(string key) {
            return key switch {
                "keyboard__1"=>"Keyboard", 
                "midi__2"=>"Midi", 
                "TargetIdentifier__union"=>"TargetIdentifier", 
                _=>null
            };
        }
        protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
            return propName switch {
                "Keyboard"=>new KeyMapping.Types.ComputerKeyboard(enableCRDT), 
                "Midi"=>new KeyMapping.Types.MIDIKeyboard(enableCRDT), 
                _=>null
            };
        }
        internal interface Types {
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class ComputerKeyboard : Pro.EntityFramework.Impl.EntityBase<IKeyMapping.Types.IComputerKeyboard>, IKeyMapping.Types.IComputerKeyboard, Pro.EntityFramework.IEntityObject<IKeyMapping.Types.IComputerKeyboard>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
                public string? KeyEquivalent { 
                    get {
                        return GetString("KeyEquivalent");
                    }
                    set {
                        SetValue("KeyEquivalent", value);
                    }
                }
                public Pro.EntityFramework.ICollectionField<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> KeyEquivalentModifierFlags { get; }
                public ComputerKeyboard(bool enableCRDT) : 
                        base(enableCRDT, () => new KeyMapping.Types.ComputerKeyboard(enableCRDT)) {
                    this.KeyEquivalentModifierFlags = this.CreateCollection<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags>("KeyEquivalentModifierFlags");
                    this.FinalizeSetup();
                }
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "KeyEquivalent"=>"key_equivalent__1", 
                        "KeyEquivalentModifierFlags"=>"key_equivalent_modifier_flags__2", 
                        _=>throw new System.InvalidOperationException("Unknown property name")
                    };
                }
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "key_equivalent__1"=>"KeyEquivalent", 
                        "key_equivalent_modifier_flags__2"=>"KeyEquivalentModifierFlags", 
                        _=>null
                    };
                }
                protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                    return propName switch {
                        "KeyEquivalent"=>(value as string), 
                        "KeyEquivalentModifierFlags"=>((value is long tmp0)) ? (IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags)((int)(((System.Int64)(tmp0)))) : null, 
                        _=>null
                    };
                }
                internal interface Types {
                    
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum ModifierFlags {
                        ModifierflagsCommandKey = 0, 
                        ModifierflagsShiftKey = 1, 
                        ModifierflagsOptionKey = 2, 
                        ModifierflagsControlKey = 3, 
                        ModifierflagsFunctionKey = 4
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class MIDIKeyboard : Pro.EntityFramework.Impl.EntityBase<IKeyMapping.Types.IMIDIKeyboard>, IKeyMapping.Types.IMIDIKeyboard, Pro.EntityFramework.IEntityObject<IKeyMapping.Types.IMIDIKeyboard>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged {
                public int Channel { 
                    get {
                        return GetInt("Channel");
                    }
                    set {
                        SetValue("Channel", value);
                    }
                }
                public int Pitch { 
                    get {
                        return GetInt("Pitch");
                    }
                    set {
                        SetValue("Pitch", value);
                    }
                }
                public int Velocity { 
                    get {
                        return GetInt("Velocity");
                    }
                    set {
                        SetValue("Velocity", value);
                    }
                }
                public MIDIKeyboard(bool enableCRDT) : 
                        base(enableCRDT, () => new KeyMapping.Types.MIDIKeyboard(enableCRDT)) {
                    this.FinalizeSetup();
                }
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "Channel"=>"channel__1", 
                        "Pitch"=>"pitch__2", 
                        "Velocity"=>"velocity__3", 
                        _=>throw new System.InvalidOperationException("Unknown property name")
                    };
                }
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "channel__1"=>"Channel", 
                        "pitch__2"=>"Pitch", 
                        "velocity__3"=>"Velocity", 
                        _=>null
                    };
                }
                protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                    return propName switch {
                        "Channel"=>((value is long tmp0)) ? ((int)(((System.Int64)(tmp0)))) : null, 
                        "Pitch"=>((value is long tmp1)) ? ((int)(((System.Int64)(tmp1)))) : null, 
                        "Velocity"=>((value is long tmp2)) ? ((int)(((System.Int64)(tmp2)))) : null, 
                        _=>null
                    };
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            public class TargetIdentifierUnion : Pro.EntityFramework.Impl.UnionFieldBase<IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType>, IKeyMapping.Types.ITargetIdentifierUnion, Pro.EntityFramework.IUnionField<IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType>, Pro.EntityFramework.IUnionField, System.ComponentModel.INotifyPropertyChanged {
                public string? MenuItem { 
                    get {
                        return GetString("MenuItem");
                    }
                    set {
                        SetValue("MenuItem", value);
                    }
                }
                public ICollectionElementType? ClearGroupIdentifier { 
                    get {
                        return GetEntity<ICollectionElementType>("ClearGroupIdentifier");
                    }
                    set {
                        SetEntity<ICollectionElementType>("ClearGroupIdentifier", value);
                    }
                }
                public ICollectionElementType? CueIdentifier { 
                    get {
                        return GetEntity<ICollectionElementType>("CueIdentifier");
                    }
                    set {
                        SetEntity<ICollectionElementType>("CueIdentifier", value);
                    }
                }
                public ICollectionElementType? GroupIdentifier { 
                    get {
                        return GetEntity<ICollectionElementType>("GroupIdentifier");
                    }
                    set {
                        SetEntity<ICollectionElementType>("GroupIdentifier", value);
                    }
                }
                public ICollectionElementType? MacroIdentifier { 
                    get {
                        return GetEntity<ICollectionElementType>("MacroIdentifier");
                    }
                    set {
                        SetEntity<ICollectionElementType>("MacroIdentifier", value);
                    }
                }
                public ICollectionElementType? PropIdentifier { 
                    get {
                        return GetEntity<ICollectionElementType>("PropIdentifier");
                    }
                    set {
                        SetEntity<ICollectionElementType>("PropIdentifier", value);
                    }
                }
                public ICollectionElementType? TimerIdentifier { 
                    get {
                        return GetEntity<ICollectionElementType>("TimerIdentifier");
                    }
                    set {
                        SetEntity<ICollectionElementType>("TimerIdentifier", value);
                    }
                }
                public TargetIdentifierUnion() : 
                        base(IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.None, "__tag") {
                }
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "MenuItem"=>"menu_item__100", 
                        "ClearGroupIdentifier"=>"clear_group_identifier__101", 
                        "CueIdentifier"=>"cue_identifier__102", 
                        "GroupIdentifier"=>"group_identifier__103", 
                        "MacroIdentifier"=>"macro_identifier__104", 
                        "PropIdentifier"=>"prop_identifier__105", 
                        "TimerIdentifier"=>"timer_identifier__106", 
                        _=>throw new System.InvalidOperationException("Unknown property name")
                    };
                }
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "menu_item__100"=>"MenuItem", 
                        "clear_group_identifier__101"=>"ClearGroupIdentifier", 
                        "cue_identifier__102"=>"CueIdentifier", 
                        "group_identifier__103"=>"GroupIdentifier", 
                        "macro_identifier__104"=>"MacroIdentifier", 
                        "prop_identifier__105"=>"PropIdentifier", 
                        "timer_identifier__106"=>"TimerIdentifier", 
                        _=>null
                    };
                }
                protected override IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType PropNameToType(string propName) {
                    return propName switch {
                        "MenuItem"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.MenuItem, 
                        "ClearGroupIdentifier"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.ClearGroupIdentifier, 
                        "CueIdentifier"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.CueIdentifier, 
                        "GroupIdentifier"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.GroupIdentifier, 
                        "MacroIdentifier"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.MacroIdentifier, 
                        "PropIdentifier"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.PropIdentifier, 
                        "TimerIdentifier"=>IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.TimerIdentifier, 
                        _=>throw new System.InvalidOperationException("Unknown property name")
                    };
                }
                protected override object? UpliftValue(string propName, object value, bool enableCRDT) {
                    return propName switch {
                        "MenuItem"=>(value as string), 
                        "ClearGroupIdentifier"=>new CollectionElementType(enableCRDT), 
                        "CueIdentifier"=>new CollectionElementType(enableCRDT), 
                        "GroupIdentifier"=>new CollectionElementType(enableCRDT), 
                        "MacroIdentifier"=>new CollectionElementType(enableCRDT), 
                        "PropIdentifier"=>new CollectionElementType(enableCRDT), 
                        "TimerIdentifier"=>new CollectionElementType(enableCRDT), 
                        _=>null
                    };
                }
            }
        }
    }
}
