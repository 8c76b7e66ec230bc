/*
 * Tests the geometry helpers with hand-checked numbers. For example, the dot product of (3,4) and
 * (1,2) is 3+8=11, and the length of (3,4) is sqrt(9+16)=5. Rect is built as X, Y, Width and
 * Height. MathHelper.Mod returns a result with the sign of the divisor, unlike the % operator.
 */
using Pro.Common.Mathematics;

namespace Pro.Common.Tests;

public class MathematicsTests {
    [Fact]
    public void VectorArithmeticRotationAndCast() {
        var a = new Vector2<double>(3, 4);
        var b = new Vector2<double>(1, 2);

        Assert.Equal(new Vector2<double>(4, 6), a + b);
        Assert.Equal(new Vector2<double>(6, 8), a * 2);
        Assert.Equal(11, a.DotProduct(b));
        Assert.Equal(5, a.Length, 10);

        // A quarter turn about (1, 1) in screen space: (2, 1) goes to (1, 2).
        var turned = new Vector2<double>(2, 1).Rotate(Vector2<double>.One, 90);
        Assert.Equal(1, turned.X, 10);
        Assert.Equal(2, turned.Y, 10);

        // Cast truncates toward zero, so 2.9 becomes 2 and -3.9 becomes -3.
        Assert.Equal(new Vector2<int>(2, -3), new Vector2<double>(2.9, -3.9).Cast<int>());
        Assert.Equal(new Vector2<int>(1, 2), new Vector2<int>(7, 8).Mod(3));
    }

    [Fact]
    public void RectEdgesIntersectionAndBounds() {
        var r = new Rect<double>(0, 0, 10, 4);
        Assert.Equal(new Vector2<double>(5, 2), r.Center);
        Assert.Equal(new Vector2<double>(10, 4), r.BottomRight);

        // The x ranges 0–10 and 8–13 share 8–10, and the y ranges 0–4 and 2–7 share 2–4, so the
        // overlap is (8,2,2,2).
        Assert.True(r.Intersects(new Rect<double>(8, 2, 5, 5), out var overlap));
        Assert.Equal(new Rect<double>(8, 2, 2, 2), overlap);
        // This rect starts at 11, past the right edge at 10, so there is no overlap.
        Assert.False(r.Intersects(new Rect<double>(11, 0, 1, 1)));

        // Moving the left edge keeps the right edge.
        r.Left = 4;
        Assert.Equal(6, r.Width);
        Assert.Equal(10, r.Right);

        // The boxes span x from 0 to 6 and y from -2 to 1, so the bounding box is width 6 and
        // height 3.
        var bounds = new[] { new Rect<double>(0, 0, 1, 1), new Rect<double>(5, -2, 1, 1) }.GetBoundingBox();
        Assert.Equal(new Rect<double>(0, -2, 6, 3), bounds);

        // A negative size is normalised without moving the area.
        Assert.Equal(new Rect<double>(2, 3, 2, 3), new Rect<double>(4, 6, -2, -3).Abs());
    }

    [Fact]
    public void MathHelperModWrapsNegativeValues() {
        // The % operator would give -1 here, and Mod gives 2. Likewise -1.5 wraps to 0.5 for a
        // divisor of 2.
        Assert.Equal(2, MathHelper.Mod(-1, 3));
        Assert.Equal(0.5, MathHelper.Mod(-1.5, 2.0));
        Assert.Equal(5, MathHelper.Clamp(9, 0, 5));
    }
}
