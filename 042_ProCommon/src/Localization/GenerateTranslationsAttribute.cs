namespace Pro.Common.Localization;

/// <summary>Asks the source generator for the marked translation class's Get_KEY methods.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class GenerateTranslationsAttribute : Attribute
{
}
