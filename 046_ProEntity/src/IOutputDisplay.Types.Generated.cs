using Pro.Common.KeyValueStore;
using Pro.Common.KeyValueStore.Binders;
using Pro.Common.KeyValueStore.Values;
using Pro.Common.Loro.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IOutputDisplay
{
    public partial class Types
    {
        public partial interface IBlackmagic
        {
            public partial class Types
            {
                public enum KeyMode
                {
                    Internal = 0,
                    External = 1
                }
            }
        }
        public enum Type
        {
            /// <summary>
            /// Unknown is 0, so a display whose type was never set reads as Unknown.
            /// </summary>
            [ProEnumName("Unknown__3")] Unknown = 0,
            [ProEnumName("Screen__4")] Screen = 1,
            [ProEnumName("Card__5")] Card = 2,
            [ProEnumName("Ndi__6")] Ndi = 3,
            [ProEnumName("Syphon__7")] Syphon = 4,
            [ProEnumName("Custom__8")] Custom = 5
        }
        public enum RenderFormat
        {
            /// <summary>
            /// Sdr is 0 and is the default; the other two are HDR formats.
            /// </summary>
            [ProEnumName("Sdr__9")] Sdr = 0,
            [ProEnumName("Rec2100Pq__10")] Rec2100Pq = 1,
            [ProEnumName("Rec2100Hlg__11")] Rec2100Hlg = 2
        }
    }
}
