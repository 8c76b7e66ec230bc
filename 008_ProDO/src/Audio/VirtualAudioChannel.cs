/*
 * Channel type that allows renaming, solo and test tone.
 */
namespace Pro.DO.Audio
{
    public class VirtualAudioChannel : AudioChannel
    {
        public override bool CanRename => true;
        public override bool CanSolo => true;
        public override bool CanTest => true;
    }
}
