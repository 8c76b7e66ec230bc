/*
 * Models an audio channel whose rename, mute, solo and test-tone edits are gated by overridable
 * capability flags, each setter throwing InvalidOperationException when its flag is false. Every
 * setter hands OnDataModified to SetValue, which lets listeners learn of edits through
 * DataModified. Serialize and Deserialize convert to and from the LogicalChannel message, keyed by
 * the channel's Guid.
 */
using System;
using Pro.Common.Components;
using Pro.DO.Localization;
using Pro.Serialization.Utility;
using static Pro.SerializationInterop.RVProtoData.Audio.Types;

namespace Pro.DO.Audio
{
    public class AudioChannel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Starts as a fresh random Guid; Deserialize replaces it with the stored one, or
        /// Guid.Empty when the message has no Uuid.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        /// <summary>
        /// Stays -1 until set through the internal setter; DefaultName adds one, so index 0
        /// displays as channel 1.
        /// </summary>
        private int _index = -1;
        private string _name;
        private bool _muted;
        private bool _soloActive;
        private bool _testActive;

        public Guid ID => _id;

        public virtual bool CanRename => false;

        public virtual bool CanMute => true;

        public virtual bool CanSolo => false;

        public virtual bool CanTest => false;

        public int Index
        {
            get => _index;
            internal set => SetValue(nameof(Index), ref _index, value, OnDataModified);
        }

        public string Name
        {
            get => _name ?? DefaultName;
            set
            {
                if (!CanRename)
                    throw new InvalidOperationException();

                SetValue(nameof(Name), ref _name, value, OnDataModified);
            }
        }

        /// <summary>
        /// Joins the localized channel label and the one-based number, e.g. Index 4 gives the label
        /// followed by 5.
        /// </summary>
        protected virtual string DefaultName => String.Format("{0} {1}", (string) LocaleStrings.Audio.PROCHANNEL, Index + 1);

        public bool Muted
        {
            get => _muted;
            set
            {
                if (!CanMute)
                    throw new InvalidOperationException();

                SetValue(nameof(Muted), ref _muted, value, OnDataModified);
            }
        }

        public bool SoloActive
        {
            get => _soloActive;
            set
            {
                if (!CanSolo)
                    throw new InvalidOperationException();

                SetValue(nameof(SoloActive), ref _soloActive, value, OnDataModified);
            }
        }

        public bool TestActive
        {
            get => _testActive;
            set
            {
                if (!CanTest)
                    throw new InvalidOperationException();

                SetValue(nameof(TestActive), ref _testActive, value, OnDataModified);
            }
        }

        public event Action DataModified;

        protected void OnDataModified()
        {
            DataModified?.Invoke();
        }

        public LogicalChannel Serialize()
        {
            // Each flag is ANDed with its capability, so a type without CanSolo always writes Solo
            // as false.
            return new LogicalChannel
            {
                Uuid = _id.ToUUID(),

                Index = (uint) Index,
                Name = Name,
                Muted = CanMute && Muted,
                Solo = CanSolo && SoloActive,
                TestTone = CanTest && TestActive,
            };
        }

        public void Deserialize(LogicalChannel data)
        {
            // A null message leaves the channel unchanged.
            if (data == null)
                return;

            _id = data.Uuid?.ToGuid() ?? Guid.Empty;
            // The name is restored only where the type can rename; Muted goes through its setter,
            // so the CanMute check applies. Index, solo and test tone are not restored.
            if (CanRename)
                Name = data.Name;
            Muted = data.Muted;
        }
    }
}
