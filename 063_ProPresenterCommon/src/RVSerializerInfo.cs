namespace ProPresenter.Common {
    public class RVSerializerInfo {
        /// <summary>
        /// The system a document was written on (its "os" attribute; 0 when a file has none).
        /// </summary>
        public enum TargetPlatform { Mac = 1, Windows = 2 }

        public bool IsWindows { get; set; }
        public int BuildNumber;
        /// <summary>
        /// Defaults are non-Windows and build 0 until a caller sets them.
        /// </summary>
        public RVSerializerInfo()
        {
            IsWindows = false;
            BuildNumber = 0;
        }
    }
}
