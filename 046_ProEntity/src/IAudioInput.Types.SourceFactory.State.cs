/*
 * Declares SourceFactory's state: just an IEntityScheduler and a ValuesFactory, with no LoroMap.
 */
namespace Pro.Entity;

partial interface IAudioInput
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAudioInput.Types.SourceFactory"/>.</summary>
        partial class SourceFactory
        {
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}
