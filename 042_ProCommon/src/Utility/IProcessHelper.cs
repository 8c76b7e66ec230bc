namespace Pro.Common.Utility {
    public interface IProcessHelper {
        void OpenFileInExplorer(string? path);
    }
}
