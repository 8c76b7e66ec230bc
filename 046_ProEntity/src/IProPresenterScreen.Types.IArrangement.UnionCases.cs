namespace Pro.Entity;

// The case interfaces of the screen arrangement union, as IGraphics.Types.IFill.UnionCases.cs has
// them for the fill union: each case class implements its own case interface beside the union
// interface its state file names, and exposes its value the way its class does.
partial interface IProPresenterScreen
{
    partial class Types
    {
        partial interface IArrangement
        {
            public interface IArrangementSingle : IArrangement, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement>
            {
            }
            public interface IArrangementCombined : IArrangement, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement>
            {
            }
            public interface IArrangementEdgeBlend : IArrangement, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement>
            {
            }
            partial class ArrangementSingle : IArrangementSingle
            {
            }
            partial class ArrangementCombined : IArrangementCombined
            {
            }
            partial class ArrangementEdgeBlend : IArrangementEdgeBlend
            {
            }
        }
    }
}
