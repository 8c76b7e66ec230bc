/*
 * Pairs a path object with a rendering mode as an immutable lookup key. Two keys match only when
 * they hold the same path instance and equal modes, and the hash is computed once, when the key is
 * built.
 */
using System;
using Pro.Common.Utility;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering;

internal class BezierPathBitmapKey : IEquatable<BezierPathBitmapKey>
{
    private readonly int _hashCode;

    public BezierPath Path { get; }
    public RenderingMode Mode { get; }

    public BezierPathBitmapKey(BezierPath path, RenderingMode mode)
    {
        Path = path;
        Mode = mode;
        _hashCode = HashCodeHelper.GenerateHashCode(path, mode);
    }

    public override int GetHashCode() => _hashCode;

    public override bool Equals(object? obj) => obj is BezierPathBitmapKey key && Equals(key);
    /// <summary>
    /// This compares by identity, not content, so two distinct paths with equal points never match.
    /// </summary>
    public bool Equals(BezierPathBitmapKey? other) => other is not null && ReferenceEquals(Path, other.Path) && Mode == other.Mode;

    public static bool operator ==(BezierPathBitmapKey? lhs, BezierPathBitmapKey? rhs) => lhs.NullableEquals(rhs);
    public static bool operator !=(BezierPathBitmapKey? lhs, BezierPathBitmapKey? rhs) => !lhs.NullableEquals(rhs);
}
