namespace Pro.Common.ProcessSupervision;

/// <summary>
/// Keeps a helper process running from the moment it is created; disposing it ends the
/// supervision.
/// </summary>
public interface IProcessSupervisor : IDisposable
{
}
