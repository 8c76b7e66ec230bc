using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IRecording
{
    public partial class Types
    {
        public interface IPreset : IEntity
        {
            IObservableProperty<System.Guid> Id { get; }
            IObservableProperty<string> Name { get; }
            IComplexCollection<IStream> Streams { get; }

        }
        public interface ISettingsDocument : IEntity
        {
            IComplexCollection<IPreset> Presets { get; }
            IComplexObservableProperty<IPreset> ActivePreset { get; }

        }
    }
}
