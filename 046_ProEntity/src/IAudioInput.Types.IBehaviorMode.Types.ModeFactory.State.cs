/*
 * Declares ModeFactory's state: only an IEntityScheduler and a ValuesFactory, with no LoroMap.
 * This is the same pair that ActionTypeDataFactory and SourceFactory keep.
 */
namespace Pro.Entity;

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.ModeFactory"/>.</summary>
                partial class ModeFactory
                {
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}
