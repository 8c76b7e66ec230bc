using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        public partial interface IBehaviorMode
        {
            public partial class Types
            {
                public interface IAutoOn :  IEntity, IDisposable {
                    global::Pro.Entity.Collections.ICollection<uint> @LinkedVideoInputs {get;}
                }
            }
        }
    }
}
