using ProPresenter.DO.Bibles;
using ProPresenter.UI.Converters;

namespace ProPresenter.UI.Bibles.Converters;

/// <summary>
/// Converts a <see cref="BibleTranslation"/> to a <see cref="bool"/>.
/// </summary>
public class IsTargetSearchBibleConverter : EqualityConverterBase<BibleTranslation>
{
}
