/*
 * Builds a Vector2 with T inferred from the arguments.
 */
namespace Pro.Common.Mathematics {
    public static class Vector2Helper {
        public static Vector2<T> Create<T>(T x, T y) => new(x, y);
    }
}
