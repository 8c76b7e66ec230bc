/*
 * Defines getter-only views of the per-machine recording settings. A settings document holds its
 * local presets and two active selections, each local preset holds an id and its local streams,
 * and the local disk and HLS destination payloads each expose one observable value. No setters are
 * declared, so edits go through the returned properties and collections.
 */
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IRecording
{
    public partial class Types
    {
        // Public views of the local (per-machine) recording entities in IRecording.cs, with the
        // members those classes expose.
        public interface ILocalPreset : IEntity
        {
            IObservableProperty<System.Guid> Id { get; }
            IComplexCollection<ILocalStream> Streams { get; }
        }

        public interface ISettingsLocalDocument : IEntity
        {
            IComplexCollection<ILocalPreset> Presets { get; }
            /// <summary>
            /// These are two separate selections: ActivePreset is typed to the shared IPreset,
            /// while ActiveLocalPreset is typed to ILocalPreset.
            /// </summary>
            IComplexObservableProperty<IPreset> ActivePreset { get; }
            IComplexObservableProperty<ILocalPreset> ActiveLocalPreset { get; }
        }

        public partial interface ILocalStream
        {
            public partial class Types
            {
                public interface ILocalDiskDestination : IEntity
                {
                    IObservableProperty<Url> Location { get; }
                }
            }
        }

        public partial interface IStream
        {
            public partial class Types
            {
                public interface IHlsDestination : IEntity
                {
                    IObservableProperty<string> Address { get; }
                }
            }
        }
    }
}
