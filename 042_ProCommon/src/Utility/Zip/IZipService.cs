namespace Pro.Common.Utility.Zip {
    public interface IZipService {
        void UnzipFile(string archive, string destinationFolder);
    }
}
