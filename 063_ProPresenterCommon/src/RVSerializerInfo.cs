namespace ProPresenter.Common {
    public class RVSerializerInfo {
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
