namespace Pro.Entity;

/// <summary>
/// The single upward notification channel of a DataModel.
/// </summary>
internal struct ChangeSinkLink
{
    private IChangeSink? _sink;
    private string? _name;

    public void Attach(IChangeSink sink, string name)
    {
        // Name is set before the sink is published, so readers of the sink see it.
        _name = name;
        Volatile.Write(ref _sink, sink);
    }

    public void Notify()
    {
        Volatile.Read(ref _sink)?.OnChildChanged(_name ?? string.Empty);
    }
}
