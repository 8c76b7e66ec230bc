using System.Reactive.Subjects;

namespace Pro.Entity;

/// <summary>The state of <see cref="HotKey"/>.</summary>
internal sealed partial class HotKey : IHotKey, IChangeSink
{
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;
}
