/*
 * Defines the clear action's value record, a target layer plus a content destination, and converts
 * it to and from Loro values. Deserialize and Serialize use the same two keys, "target_layer" and
 * "content_destination", so a serialized instance reads back with equal fields. CreateDefault
 * builds an instance with All and Global.
 */
using System.Text.Json.Serialization;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
    public partial class Types
    {
        public partial record ClearType
        {
            public ClearType(ClearType.Types.ClearTargetLayer TargetLayer, ContentDestination ContentDestination)
            {
                this.TargetLayer = TargetLayer;
                this.ContentDestination = ContentDestination;
            }

            public IAction.Types.ClearType.Types.ClearTargetLayer TargetLayer { get; init; }
            public IAction.Types.ContentDestination ContentDestination { get; init; }
        }

        internal static partial class ClearTypeExtension
        {
            internal static IAction.Types.ClearType Deserialize(Dictionary<string, LoroValue> map)
            {
                // Keys pass through WithCompatibleKeys before any lookup, so both lookups below
                // run on its result rather than on the raw map.
                map = map.WithCompatibleKeys();

                return new IAction.Types.ClearType(
                    TargetLayer: map.GetEnum<IAction.Types.ClearType.Types.ClearTargetLayer>("target_layer"),
                    ContentDestination: map.GetEnum<IAction.Types.ContentDestination>("content_destination")                );
            }

            internal static IAction.Types.ClearType CreateDefault()
            {
                return new IAction.Types.ClearType(
                    TargetLayer: IAction.Types.ClearType.Types.ClearTargetLayer.All,
                    ContentDestination: IAction.Types.ContentDestination.Global                );
            }

            /// <summary>
            /// Writes both enums under the keys Deserialize reads. For example, the default
            /// instance becomes a map whose target_layer is All and whose content_destination is
            /// Global, each in its Loro value form.
            /// </summary>
            public static LoroValue Serialize(IAction.Types.ClearType instance) =>
                new LoroValue.Map(
                    new()
                    {
                        ["target_layer"] = instance.TargetLayer.ToLoroValue(),
                        ["content_destination"] = instance.ContentDestination.ToLoroValue()
                    }
                );
        }
    }
}
