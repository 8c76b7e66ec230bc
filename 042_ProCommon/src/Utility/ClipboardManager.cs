namespace Pro.Common.Utility {
    // The app's own clipboard for copied objects (slides, elements, styles), kept in memory.
    public static class ClipboardManager {
        private static readonly object Lock = new();
        private static object? _data;

        public static void SetData<T>(T data) {
            lock (Lock)
                _data = data;
        }

        // The held data when it is a T, else default.
        public static T? GetData<T>() {
            lock (Lock)
                return _data is T data ? data : default;
        }

        public static bool ContainsData<T>() {
            lock (Lock)
                return _data is T;
        }
    }
}
