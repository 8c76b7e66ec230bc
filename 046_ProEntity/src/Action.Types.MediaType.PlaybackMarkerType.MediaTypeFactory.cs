/*
 * Builds the media-type object that matches a Loro map. CreateInstance picks Audio from the map's
 * "__tag" string. CreateDefault builds an Audio for an untagged map and defers writing the "audio"
 * tag to a chained pre-commit hook.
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
        public partial interface IMediaType
        {
            public partial class Types
            {
                internal partial class MediaTypeFactory
                {
                    /// <summary>
                    /// Both dependencies are passed unchanged to every Audio this factory creates.
                    /// </summary>
                    public MediaTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    /// <summary>
                    /// Both "audio" and "audio__8" yield an Audio over the same map. Any other tag
                    /// value returns null.
                    /// </summary>
                    public IAction.Types.IMediaType.Types.IMediaType? CreateInstance(Loro.LoroMap map, IParent? parent = null)
                        => map.Read("__tag", ValueOrContainerExtensions.ToStringValue) is var selectorValue
                            ? selectorValue switch
                            {
                                "audio" => new IAction.Types.IMediaType.Types.IMediaType.Audio(_valuesFactory, _scheduler, map, parent),
                                "audio__8" => new IAction.Types.IMediaType.Types.IMediaType.Audio(_valuesFactory, _scheduler, map, parent),
                                _ => null,
                            }
                            : null;

                    /// <summary>
                    /// The key read by CreateInstance and written by CreateDefault's hook.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    public IAction.Types.IMediaType.Types.IMediaType CreateDefault(Loro.LoroMap map, System.Action? preCommitHook, IParent? parent, out System.Action updatedPreCommitHook)
                    {
                        // The caller's hook runs before the tag is inserted. Nothing touches the
                        // map until the returned hook is invoked.
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "audio".ToLoroValueLike());
                        };
                        // Wraps the same map, so after the hook runs, CreateInstance on that map
                        // picks Audio again.
                        return new IAction.Types.IMediaType.Types.IMediaType.Audio(_valuesFactory, _scheduler, map, parent);
                    }
                }
            }
        }
    }
}
