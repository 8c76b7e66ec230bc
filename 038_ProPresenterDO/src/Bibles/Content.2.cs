/*
 * Holds a verse's text together with the attribute ranges that apply to it.
 */
using System;
using Pro.Text;

namespace ProPresenter.DO.Bibles;

public class Content
{
    public string Text { get; }

    public AttributeRange[] AttributeRanges { get; }

    public Content(string text, AttributeRange[] attributeRanges = null)
    {
        Text = text;
        // A missing attribute array becomes an empty one, so readers never see null.
        AttributeRanges = attributeRanges ?? Array.Empty<AttributeRange>();
    }
}
