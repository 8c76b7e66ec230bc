using Pro.Common.Localization;

namespace Pro.Localization.Translations;

/// <summary>
/// Translation source that returns keys as-is.
/// </summary>
[GenerateTranslations]
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{}
