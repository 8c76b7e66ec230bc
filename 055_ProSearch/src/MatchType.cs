namespace Pro.Search
{
    /// <summary>
    /// How a search term must meet a field's text for the field's match to count.
    /// </summary>
    public enum MatchType
    {
        /// <summary>The whole text equals the term.</summary>
        ExactMatch,
        /// <summary>The text contains the term, ignoring case.</summary>
        CaseInsensitiveContains,
        /// <summary>The text contains the term with the same case.</summary>
        CaseSensitiveContains,
        /// <summary>Any word of the term occurs inside a word of the text.</summary>
        AnyWordsPartialWord,
        /// <summary>A term word equals a word of the text.</summary>
        TermExact,
        /// <summary>A word of the text starts with a term word.</summary>
        TermPrefix,
        /// <summary>The first word of the text starts with the term.</summary>
        TermPrefixFront,
        /// <summary>A word of the text contains a term word.</summary>
        TermPartial,
        /// <summary>The term's words occur in the text one after another.</summary>
        PhraseExact,
    }
}
