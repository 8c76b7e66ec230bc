/*
 * Builds the Mode variant object for a behavior-mode map from the string stored under "__tag". It
 * also supplies a default On variant whose tag is written only when the caller runs the returned
 * pre-commit hook.
 */
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        public partial interface IBehaviorMode : System.IDisposable
        {
            public partial class Types
            {
                internal partial class ModeFactory
                {
                    public ModeFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    public Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode? CreateInstance(Pro.Loro.LoroMap map, Pro.Entity.IParent? parent = null)
                    {
                        // Each variant accepts two tags, a plain one and one with a numbered
                        // suffix; for example "auto_on" and "auto_on__3" both give AutoOn. Any
                        // other string yields null, so callers must cope with an unknown tag.
                        return map.Read("__tag", entry => entry.ToStringValue()) switch
                        {
                            "on" => new IAudioInput.Types.IBehaviorMode.Types.IMode.On(_valuesFactory, _scheduler, map, parent),
                            "on__1" => new IAudioInput.Types.IBehaviorMode.Types.IMode.On(_valuesFactory, _scheduler, map, parent),
                            "off" => new IAudioInput.Types.IBehaviorMode.Types.IMode.Off(_valuesFactory, _scheduler, map, parent),
                            "off__2" => new IAudioInput.Types.IBehaviorMode.Types.IMode.Off(_valuesFactory, _scheduler, map, parent),
                            "auto_on" => new IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOn(_valuesFactory, _scheduler, map, parent),
                            "auto_on__3" => new IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOn(_valuesFactory, _scheduler, map, parent),
                            "auto_off" => new IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOff(_valuesFactory, _scheduler, map, parent),
                            "auto_off__4" => new IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOff(_valuesFactory, _scheduler, map, parent),
                            _ => null,
                        };
                    }

                    /// <summary>
                    /// The same key that CreateInstance reads and CreateDefault writes.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    public Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode? CreateDefault(Pro.Loro.LoroMap map, System.Action? preCommitHook, Pro.Entity.IParent parent, out System.Action? updatedPreCommitHook)
                    {
                        // The new hook runs the caller's hook first and then writes the tag; with
                        // a null hook only the tag is written. Until the hook is invoked, the map
                        // holds no tag.
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "on".ToLoroValueLike());
                        };
                        // The On object is returned at once, before its tag is in the map, and it
                        // is built on the same map the hook later tags.
                        return new IAudioInput.Types.IBehaviorMode.Types.IMode.On(_valuesFactory, _scheduler, map, parent);
                    }
                }
            }
        }
    }

}
