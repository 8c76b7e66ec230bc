/*
 * Holds the state of the BackgroundEffect case of IFillType. It keeps one complex property over
 * IBackgroundEffect plus a LoroMap, a scheduler and a values factory. It has no
 * CompositeDisposable and no change sink, because it implements only IFillType and
 * IInternalEntity.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        partial interface IFill
        {
            partial class Types
            {
                partial interface IFillType
                {
                    /// <summary>The state of <see cref="IGraphics.Types.IFill.Types.IFillType.BackgroundEffect"/>.</summary>
                    partial class BackgroundEffect : global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect> _BackgroundEffect_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}
