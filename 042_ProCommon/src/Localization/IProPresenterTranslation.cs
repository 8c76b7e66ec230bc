namespace Pro.Common.Localization;

/// <summary>
/// One language's translations. Each language class holds a Get_KEY method per string key;
/// classes marked <see cref="GenerateTranslationsAttribute"/> get theirs generated.
/// </summary>
public interface IProPresenterTranslation
{
}
