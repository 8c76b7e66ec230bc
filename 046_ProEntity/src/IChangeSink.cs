namespace Pro.Entity;

/// <summary>
/// Receives the name of a child field that changed.
/// </summary>
internal interface IChangeSink
{
    void OnChildChanged(string name);
}
