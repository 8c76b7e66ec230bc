/*
 * Wraps a BitmapSource that may be null so callers always get a result object; the implicit
 * conversion returns the inner value, which may be null.
 */
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Cache;

public class NullableBitmapSource
{
    public static NullableBitmapSource Default { get; } = new NullableBitmapSource(null);

    private readonly BitmapSource? _value;

    public NullableBitmapSource(BitmapSource? value)
    {
        _value = value;
    }

    public static implicit operator BitmapSource(NullableBitmapSource value)
    {
        return value._value;
    }
}
