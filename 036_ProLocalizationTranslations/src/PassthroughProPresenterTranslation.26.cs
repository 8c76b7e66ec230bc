using Pro.Common.Localization.ProPresenter;
using Pro.Common.Text;
using Pro.Common.Utility.Results;
using Pro.Common.Utility.Results.Interpolate;

namespace Pro.Localization.Translations;

/// <summary>
/// Translation source that returns keys as-is.
/// </summary>
[GenerateTranslations]
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{}
