/*
 * Physical channel that supports test tone and is named only by its one-based number.
 */
namespace Pro.DO.Audio
{
    public class PhysicalAudioChannel : AudioChannel
    {
        public override bool CanTest => true;

        protected override string DefaultName => (Index + 1).ToString();
    }
}
