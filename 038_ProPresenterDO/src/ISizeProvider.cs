/*
 * Supplies a two-dimensional size as a vector of doubles.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.DO;

public interface ISizeProvider
{
    Vector2<double> GetSize();
}
