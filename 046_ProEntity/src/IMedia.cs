using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IMedia : IDisposable
{
    partial class Types
    {
        sealed partial class Metadata : IChangeSink
        {
        }
    }
}
