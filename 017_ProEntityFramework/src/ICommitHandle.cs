namespace Pro.EntityFramework;

/// <summary>
/// Returned by BeginCommit; the commit ends when the handle is disposed.
/// </summary>
public interface ICommitHandle : System.IDisposable
{
}
