namespace Pro.DxDiagReport
{
    /// <summary>
    /// Makes the readers of a DirectX diagnostics report. The global module registers it; nothing
    /// asks it for a reader yet.
    /// </summary>
    public interface IDxDiagReaderFactory
    {
    }

    public class DxDiagReaderFactory : IDxDiagReaderFactory
    {
    }
}
