/*
 * Adds solo support and a volume to a physical channel, and converts mute and volume to and from
 * the media Channel message. Volume has no capability gate but still reports edits through
 * OnDataModified.
 */
using System;
using Pro.DO.Localization;
using static Pro.SerializationInterop.RVProtoData.Media.Types.Audio.Types;

namespace Pro.DO.Audio
{
    public class MediaPhysicalAudioChannel : PhysicalAudioChannel
    {
        private double _volume;

        public override bool CanSolo => true;

        public double Volume
        {
            get => _volume;
            set => SetValue(nameof(Volume), ref _volume, value, OnDataModified);
        }

        protected override string DefaultName => String.Format("{0} {1}", (string) LocaleStrings.Audio.AUDIOCHANNEL, Index + 1);

        public Channel SerializeMediaAudioChannel()
        {
            return new Channel
            {
                Index = (uint) Index,
                Muted = Muted,
                Volume = Volume,
            };
        }

        public void DeserializeMediaAudioChannel(Channel data)
        {
            if (data == null)
                return;

            // Muted goes through its setter, so the CanMute check applies; Index is not restored.
            Muted = data.Muted;
            Volume = data.Volume;
        }
    }
}
