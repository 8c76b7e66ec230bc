/*
 * Immutable holder for stage screen assignments, kept as the enumerable passed in.
 */
using Pro.SerializationInterop.RVProtoData;
using System.Collections.Generic;

namespace ProPresenter.Controller.Triggering
{
    public class StageInfo(IEnumerable<Stage.Types.ScreenAssignment> assignments)
    {
        public IEnumerable<Stage.Types.ScreenAssignment> Assignments { get; } = assignments;
    }
}
