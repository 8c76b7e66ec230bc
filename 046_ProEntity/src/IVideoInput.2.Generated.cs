using System;
using System.Reactive.Disposables;
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IVideoInput
{
    public partial class Types
    {
        public enum AudioDeviceType
        {
            Default,
            None,
            Alternate,
        }
    }
}
