/*
 * Builds the command-type data object that matches a Loro map. CreateInstance picks the class from
 * the map's "__tag" string. CreateDefault builds a MidiCommand for a map that has no tag yet, and
 * leaves the tag write to a pre-commit hook that runs later.
 */
namespace Pro.Entity;

using Entity.Extensions;
using Loro;
using System;
using LoroMap = Loro.LoroMap;

public partial interface IAction
{
    public partial class Types
    {
        public partial interface ICommunicationType
        {
            public partial class Types
            {
                internal partial class CommandTypeDataFactory
                {
                    /// <summary>
                    /// Both dependencies are handed unchanged to every MidiCommand this factory
                    /// creates.
                    /// </summary>
                    public CommandTypeDataFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    /// <summary>
                    /// Both "midi_command" and "midi_command__5" produce the same MidiCommand over
                    /// the given map. Any other tag value falls to the default arm and returns
                    /// null, so callers must handle a null result.
                    /// </summary>
                    public ICommunicationType.Types.ICommandTypeData? CreateInstance(Loro.LoroMap map, IParent? parent = null)
                        => map.Read("__tag", ValueOrContainerExtensions.ToStringValue) is var selectorValue
                            ? selectorValue switch
                            {
                                "midi_command" => new ICommunicationType.Types.ICommandTypeData.MidiCommand(_valuesFactory, _scheduler, map, parent),
                                "midi_command__5" => new ICommunicationType.Types.ICommandTypeData.MidiCommand(_valuesFactory, _scheduler, map, parent),
                                _ => null,
                            }
                            : null;

                    /// <summary>
                    /// Names the map key that CreateInstance switches on and that CreateDefault's
                    /// hook writes.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    public ICommunicationType.Types.ICommandTypeData CreateDefault(Loro.LoroMap map, System.Action? preCommitHook, IParent? parent, out System.Action updatedPreCommitHook)
                    {
                        // The tag is not written now. The returned hook runs the caller's hook
                        // first and then inserts "midi_command", so the map is tagged only when
                        // the caller invokes the hook.
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "midi_command".ToLoroValueLike());
                        };
                        // The object wraps the same map, so once the hook has run, CreateInstance
                        // on that map selects MidiCommand again.
                        return new ICommunicationType.Types.ICommandTypeData.MidiCommand(_valuesFactory, _scheduler, map, parent);
                    }
                }
            }
        }
    }
}
