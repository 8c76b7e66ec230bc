namespace Pro.Common.Mathematics {
    // The straight segment from A to B.
    public readonly struct LineSegment<T> {
        public LineSegment(Vector2<T> a, Vector2<T> b) {
            A = a;
            B = b;
        }

        public Vector2<T> A { get; }
        public Vector2<T> B { get; }
    }
}
