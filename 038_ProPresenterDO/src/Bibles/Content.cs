/*
 * Verse text paired with attribute ranges; a null ranges argument becomes an empty array.
 */
namespace ProPresenter.DO.Bibles;

public class Content(string text, AttributeRange[]? attributeRanges = null)
{
    public string Text { get; } = text;
    public AttributeRange[] AttributeRanges { get; } = attributeRanges ?? [];
}
