/*
 * Detects MediaShout text by a leading "Title:" and splits it into one chunk per title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ProPresenter.DO.Import;

public static partial class MediaShoutImportHelper
{
    public static bool IsMediaShoutFormat( this string text ) =>
        text.StartsWith( "Title:" );

    /// <summary>
    /// The zero-width lookahead keeps each "Title:" at the start of its own chunk. For example,
    /// "Title:A\nTitle:B" splits into "", "Title:A\n" and "Title:B", and the leading empty piece is
    /// dropped.
    /// </summary>
    [GeneratedRegex( "(?=Title:)" )]
    private static partial Regex TitleRegex();

    public static IEnumerable<string> SplitByTitle( this string text ) =>
        TitleRegex().Split( text ).Where( static s => !String.IsNullOrEmpty( s ) );
}
