namespace Pro.Entity;

/// <summary>
/// A property or collection that tells its change sink before its own observers hear of a change
/// (see <see cref="ChangeSubject{T}.Publish"/>).
/// </summary>
internal interface IChangeSinkOwner
{
    void NotifyChangeSink();
}
