/*
 * Models a cue as a set of typed fields kept by EntityBase. Strings, enums, doubles and the
 * boolean go through the base's value getters and setters, and nested objects go through GetEntity
 * and SetEntity. The actions and pending imports lists are arrays created once in the constructor.
 * PropNameToKey pairs each property with a storage key, and KeyToPropName maps the key back. The
 * nested Types class holds two smaller entities built the same way: a timecode holding one double,
 * and a key/value entry used by the pending imports array.
 */
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class Cue : EntityBase, ICue
    {
        public IUUID Uuid
        {
            get => GetEntity<IUUID>();
            set => SetEntity(value);
        }

        public string Name
        {
            get => GetString();
            set => SetValue(value);
        }

        /// <summary>
        /// The completion target type and uuid are stored as separate fields, as are the completion
        /// action type and uuid. Nothing here ties each pair together, so setting one field leaves
        /// the other unchanged.
        /// </summary>
        public ICue.Types.CompletionTargetType CompletionTargetType
        {
            get => GetEnum<ICue.Types.CompletionTargetType>();
            set => SetEnum(value);
        }

        public IUUID CompletionTargetUuid
        {
            get => GetEntity<IUUID>();
            set => SetEntity(value);
        }

        public ICue.Types.CompletionActionType CompletionActionType
        {
            get => GetEnum<ICue.Types.CompletionActionType>();
            set => SetEnum(value);
        }

        public IUUID CompletionActionUuid
        {
            get => GetEntity<IUUID>();
            set => SetEntity(value);
        }

        public ICue.Types.ITimecodeTime TriggerTime
        {
            get => GetEntity<ICue.Types.ITimecodeTime>();
            set => SetEntity(value);
        }

        public IHotKey HotKey
        {
            get => GetEntity<IHotKey>();
            set => SetEntity(value);
        }

        /// <summary>
        /// Actions and PendingImports have no setter, so callers change the contents of the arrays
        /// made in the constructor and never replace them.
        /// </summary>
        public Pro.EntityFramework.IArrayField<IAction> Actions { get; }

        public Pro.EntityFramework.IArrayField<ICue.Types.IPendingImportsEntry> PendingImports { get; }

        /// <summary>
        /// The property is spelled Isenabled, but its stored key is isEnabled__12. The switches
        /// compare exact strings, so renaming either side needs a matching change in both methods.
        /// </summary>
        public bool Isenabled
        {
            get => GetBool();
            set => SetValue(value);
        }

        public double CompletionTime
        {
            get => GetDouble();
            set => SetValue(value);
        }

        /// <summary>
        /// enableCRDT is passed straight to EntityBase. The arrays are created after the base
        /// constructor runs, each under its nameof name, so that name hits a case in PropNameToKey.
        /// </summary>
        public Cue(bool enableCRDT) : base(enableCRDT)
        {
            Actions = base.CreateArray<IAction>(nameof(Actions));
            PendingImports = base.CreateArray<ICue.Types.IPendingImportsEntry>(nameof(PendingImports));
        }

        /// <summary>
        /// Maps a property name to its stored key: a lower-case name, a double underscore, then a
        /// number. Here the numbers run 1 to 8 and then 10 to 13. An unrecognized name throws, so
        /// any property added to the class needs a case here.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(Uuid):
                    return "uuid__1";
                case nameof(Name):
                    return "name__2";
                case nameof(CompletionTargetType):
                    return "completion_target_type__3";
                case nameof(CompletionTargetUuid):
                    return "completion_target_uuid__4";
                case nameof(CompletionActionType):
                    return "completion_action_type__5";
                case nameof(CompletionActionUuid):
                    return "completion_action_uuid__6";
                case nameof(TriggerTime):
                    return "trigger_time__7";
                case nameof(HotKey):
                    return "hot_key__8";
                case nameof(Actions):
                    return "actions__10";
                case nameof(PendingImports):
                    return "pending_imports__11";
                case nameof(Isenabled):
                    return "isEnabled__12";
                case nameof(CompletionTime):
                    return "completion_time__13";
                default:
                    throw new InvalidOperationException("Unknown property name");
            }
        }
        /// <summary>
        /// This is the inverse of PropNameToKey, so every key returned there must map back here to
        /// the same property. An unlisted key yields null instead of throwing; for example,
        /// "actions__9" returns null.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "uuid__1":
                    return nameof(Uuid);
                case "name__2":
                    return nameof(Name);
                case "completion_target_type__3":
                    return nameof(CompletionTargetType);
                case "completion_target_uuid__4":
                    return nameof(CompletionTargetUuid);
                case "completion_action_type__5":
                    return nameof(CompletionActionType);
                case "completion_action_uuid__6":
                    return nameof(CompletionActionUuid);
                case "trigger_time__7":
                    return nameof(TriggerTime);
                case "hot_key__8":
                    return nameof(HotKey);
                case "actions__10":
                    return nameof(Actions);
                case "pending_imports__11":
                    return nameof(PendingImports);
                case "isEnabled__12":
                    return nameof(Isenabled);
                case "completion_time__13":
                    return nameof(CompletionTime);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Holds the entity classes used as values inside a cue: TimecodeTime backs TriggerTime,
        /// and PendingImportsEntry is the element type of the PendingImports array.
        /// </summary>
        public class Types
        {
            internal class TimecodeTime : EntityBase, ICue.Types.ITimecodeTime
            {
                public double Time
                {
                    get => GetDouble();
                    set => SetValue(value);
                }

                public TimecodeTime(bool enableCRDT) : base(enableCRDT)
                {
                }

                /// <summary>
                /// With a single property, any other name throws here, and any key except time__1
                /// maps back to null below.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    if (propName == nameof(Time))
                    {
                        return "time__1";
                    }
                    throw new InvalidOperationException("Unknown property name");
                }

                protected override string KeyToPropName(string key)
                {
                    if (key == "time__1")
                    {
                        return nameof(Time);
                    }
                    return null;
                }
            }

            /// <summary>
            /// One key/value pair of the PendingImports array, holding a string Key and an IURLs
            /// Value, each under its own numbered key.
            /// </summary>
            internal class PendingImportsEntry : EntityBase, ICue.Types.IPendingImportsEntry
            {
                public string Key
                {
                    get => GetString();
                    set => SetValue(value);
                }

                public IURLs Value
                {
                    get => GetEntity<IURLs>();
                    set => SetEntity(value);
                }

                public PendingImportsEntry(bool enableCRDT) : base(enableCRDT)
                {
                }

                protected override string PropNameToKey(string propName)
                {
                    switch (propName)
                    {
                        case nameof(Key):
                            return "key__1";
                        case nameof(Value):
                            return "value__2";
                        default:
                            throw new InvalidOperationException("Unknown property name");
                    }
                }

                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "key__1":
                            return nameof(Key);
                        case "value__2":
                            return nameof(Value);
                        default:
                            return null;
                    }
                }
            }
        }
    }
}
