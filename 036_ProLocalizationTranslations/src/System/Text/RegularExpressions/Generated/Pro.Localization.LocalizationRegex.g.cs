#pragma warning disable

using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace System.Text.RegularExpressions.Generated
{
    using System;
    using System.Buffers;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Custom <see cref="Regex"/>-derived type for the RegexGenerator source generator.
    /// </summary>
    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.15.3008")]
    [SkipLocalsInit]
    file sealed class Regex_0 : Regex
    {
        /// <summary>Initializes the instance.</summary>
        // pattern: ^\s*"(\w+)"\s*=\s*"(.*)"\s*;\s*$
        // options: None
        // culture: <invariant>
        private Regex_0()
        {
            pattern = """^\s*"(\w+)"\s*=\s*"(.*)"\s*;\s*$""";
            roptions = RegexOptions.None;
            ValidateMatchTimeout(Utilities.s_defaultTimeout);
            internalMatchTimeout = Utilities.s_defaultTimeout;
            factory = new RunnerFactory();
            capsize = 3; // captures in the pattern (2), plus the whole-expression capture (1).
        }

        /// <summary>Cached, thread-safe singleton instance.</summary>
        internal static readonly Regex_0 Instance = new();

        /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
        private sealed class RunnerFactory : RegexRunnerFactory
        {
            /// <inheritdoc/>
            protected override RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
            private sealed class Runner : RegexRunner
            {
                /// <summary>Scan the <paramref name="inputSpan"/> starting from base.runtextstart for the next match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                protected override void Scan(ReadOnlySpan<char> inputSpan)
                {
                    if (TryFindNextPossibleStartingPosition(inputSpan))
                    {
                        if (!TryMatchAtCurrentPosition(inputSpan))
                        {
                            runtextpos = inputSpan.Length;
                        }
                    }
                }

                /// <summary>Search <paramref name="inputSpan"/> starting from base.runtextpos for the next location a match could possibly start.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if a possible match was found; false if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;
                    if (pos <= inputSpan.Length - 7 && // there are at least 7 chars left for the minimal match possible
                        pos == 0)
                    {
                        return true;
                    }

                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Determine whether <paramref name="inputSpan"/> at base.runtextpos is a match for the regular expression.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if the regular expression matches at the current position; otherwise, false.</returns>
                private bool TryMatchAtCurrentPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos,
                        matchStart = pos;

                    ReadOnlySpan<char> slice = inputSpan.Slice(pos);

                    // Match only at the beginning of the input.
                    if (pos != 0)
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    // Match optional leading whitespace.
                    int count = 0;
                    while ((uint)count < (uint)slice.Length && char.IsWhiteSpace(slice[count]))
                    {
                        count++;
                    }
                    slice = slice.Slice(count);
                    pos += count;

                    // Match the opening quote of the key.
                    if (slice.IsEmpty || slice[0] != '"')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;
                    slice = inputSpan.Slice(pos);
                    int keyStart = pos;

                    // Match the key as a possessive loop of word characters (group 1).
                    count = 0;
                    while ((uint)count < (uint)slice.Length && Utilities.IsWordChar(slice[count]))
                    {
                        count++;
                    }
                    if (count == 0)
                    {
                        UncaptureUntil(0);
                        return false;
                    }
                    slice = slice.Slice(count);
                    pos += count;
                    Capture(1, keyStart, pos);

                    // Match the closing quote of the key and optional whitespace.
                    if (slice.IsEmpty || slice[0] != '"')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    count = 1;
                    while ((uint)count < (uint)slice.Length && char.IsWhiteSpace(slice[count]))
                    {
                        count++;
                    }
                    slice = slice.Slice(count);
                    pos += count;

                    // Match '=' and optional whitespace.
                    if (slice.IsEmpty || slice[0] != '=')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    count = 1;
                    while ((uint)count < (uint)slice.Length && char.IsWhiteSpace(slice[count]))
                    {
                        count++;
                    }
                    slice = slice.Slice(count);
                    pos += count;

                    // Match the opening quote of the value.
                    if (slice.IsEmpty || slice[0] != '"')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;
                    slice = inputSpan.Slice(pos);
                    int valueStart = pos;

                    // Match the value greedily up to the end of the line (group 2).
                    count = slice.IndexOf('\n');
                    if (count < 0)
                    {
                        count = slice.Length;
                    }
                    slice = slice.Slice(count);
                    pos += count;
                    int valueEnd = pos;

                    while (true)
                    {
                        int valueCrawlpos = Crawlpos();
                        Capture(2, valueStart, pos);

                        // Match the closing quote of the value, optional whitespace and ';'.
                        if (!slice.IsEmpty && slice[0] == '"')
                        {
                            count = 1;
                            while ((uint)count < (uint)slice.Length && char.IsWhiteSpace(slice[count]))
                            {
                                count++;
                            }
                            slice = slice.Slice(count);
                            pos += count;

                            if (!slice.IsEmpty && slice[0] == ';')
                            {
                                pos++;
                                slice = inputSpan.Slice(pos);
                                int trailingStart = pos;

                                // Match optional trailing whitespace.
                                count = 0;
                                while ((uint)count < (uint)slice.Length && char.IsWhiteSpace(slice[count]))
                                {
                                    count++;
                                }
                                slice = slice.Slice(count);
                                pos += count;
                                int trailingEnd = pos;

                                while (true)
                                {
                                    int trailingCrawlpos = Crawlpos();

                                    // Match the end of the input, or a final '\n' at the end of the input.
                                    if (pos >= inputSpan.Length - 1 &&
                                        ((uint)pos >= (uint)inputSpan.Length || inputSpan[pos] == '\n'))
                                    {
                                        runtextpos = pos;
                                        Capture(0, matchStart, pos);
                                        return true;
                                    }

                                    UncaptureUntil(trailingCrawlpos);
                                    if (Utilities.s_hasTimeout)
                                    {
                                        CheckTimeout();
                                    }
                                    if (trailingStart >= trailingEnd)
                                    {
                                        break;
                                    }
                                    pos = --trailingEnd;
                                    slice = inputSpan.Slice(pos);
                                }
                            }
                        }

                        // Give back the value up to the previous quote.
                        UncaptureUntil(valueCrawlpos);
                        if (Utilities.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                        if (valueStart >= valueEnd ||
                            (valueEnd = inputSpan.Slice(valueStart, valueEnd - valueStart).LastIndexOf('"')) < 0)
                        {
                            UncaptureUntil(0);
                            return false;
                        }
                        valueEnd += valueStart;
                        pos = valueEnd;
                        slice = inputSpan.Slice(pos);
                    }
                }

                /// <summary>Undo captures until it reaches the specified capture position.</summary>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                private void UncaptureUntil(int capturePosition)
                {
                    while (Crawlpos() > capturePosition)
                    {
                        Uncapture();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Custom <see cref="Regex"/>-derived type for the RegexGenerator source generator.
    /// </summary>
    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.15.3008")]
    [SkipLocalsInit]
    file sealed class Regex_1 : Regex
    {
        /// <summary>Initializes the instance.</summary>
        // pattern: (\'[^\']*\')
        // options: None
        // culture: <invariant>
        private Regex_1()
        {
            pattern = """(\'[^\']*\')""";
            roptions = RegexOptions.None;
            ValidateMatchTimeout(Utilities.s_defaultTimeout);
            internalMatchTimeout = Utilities.s_defaultTimeout;
            factory = new RunnerFactory();
            capsize = 2; // captures in the pattern (1), plus the whole-expression capture (1).
        }

        /// <summary>Cached, thread-safe singleton instance.</summary>
        internal static readonly Regex_1 Instance = new();

        /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
        private sealed class RunnerFactory : RegexRunnerFactory
        {
            /// <inheritdoc/>
            protected override RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
            private sealed class Runner : RegexRunner
            {
                /// <summary>Scan the <paramref name="inputSpan"/> starting from base.runtextstart for the next match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                protected override void Scan(ReadOnlySpan<char> inputSpan)
                {
                    while (TryFindNextPossibleStartingPosition(inputSpan))
                    {
                        if (TryMatchAtCurrentPosition(inputSpan) || runtextpos == inputSpan.Length) // if we're successful or we've reached the end, we're done
                        {
                            break;
                        }

                        // Bump the position for the next loop iteration and prepare to retry
                        runtextpos++;
                        if (Utilities.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                    }
                }

                /// <summary>Search <paramref name="inputSpan"/> starting from base.runtextpos for the next location a match could possibly start.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if a possible match was found; false if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;
                    if (pos <= inputSpan.Length - 2)
                    {
                        int i = inputSpan.Slice(pos).IndexOf('\'');
                        if (i >= 0)
                        {
                            runtextpos = pos + i;
                            return true;
                        }
                    }

                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Determine whether <paramref name="inputSpan"/> at base.runtextpos is a match for the regular expression.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if the regular expression matches at the current position; otherwise, false.</returns>
                private bool TryMatchAtCurrentPosition(ReadOnlySpan<char> inputSpan)
                {
                    int runtextpos_original = runtextpos,
                        start = runtextpos,
                        capturepos = 0;

                    ReadOnlySpan<char> slice = inputSpan.Slice(start);

                    // Match index 0
                    capturepos = start;

                    // Match Literal('\'') with Capture=0
                    if (slice.IsEmpty || slice[0] != '\'')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    // Match a loop of all characters except '\'' with Capture=1
                    int num = MemoryExtensions.IndexOf<char>(slice.Slice(1), '\'');
                    if (num < 0)
                    {
                        num = slice.Length - 1;
                    }
                    slice = slice.Slice(num);
                    start += num;

                    // Match Literal('\'') with Capture=0
                    if ((uint)slice.Length < 2 || slice[1] != '\'')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    start += 2;
                    slice = inputSpan.Slice(start);
                    Capture(1, capturepos, start);

                    // Successful match
                    runtextpos = start;
                    Capture(0, runtextpos_original, start);
                    return true;
                }

                /// <summary>Undo captures until it reaches the specified capture position.</summary>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                private void UncaptureUntil(int capturePosition)
                {
                    while (Crawlpos() > capturePosition)
                    {
                        Uncapture();
                    }
                }
            }
        }
    }

    /// <summary>Helper methods used by generated <see cref="Regex"/>-derived implementations.</summary>
    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.15.3008")]
    file static class Utilities
    {
        /// <summary>Contains the timeout used when none is specified by the regular expression.</summary>
        internal static readonly TimeSpan s_defaultTimeout; // populated by explicit static ctor below

        /// <summary>Contains whether the default timeout is infinite.</summary>
        internal static readonly bool s_hasTimeout;

        /// <summary>Mask for the Unicode categories of letters, non-spacing marks, decimal digits and connector punctuation.</summary>
        private const int WordCategoriesMask = 0b0100_0000_0001_0011_1111;

        /// <summary>Determines whether the character is in one of the categories specified in <see cref="WordCategoriesMask"/>.</summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static bool IsWordChar(char ch)
        {
            ReadOnlySpan<byte> bitmap = WordCharBitmap;
            int chPos = ch >> 3;
            if ((uint)chPos >= (uint)bitmap.Length)
                return (WordCategoriesMask & (1 << (int)CharUnicodeInfo.GetUnicodeCategory(ch))) != 0;

            return (bitmap[chPos] & (1 << (ch & 7))) != 0;
        }

        /// <summary>Bitmap of the ASCII characters that are word characters.</summary>
        private static ReadOnlySpan<byte> WordCharBitmap => new byte[] { 0, 0, 0, 0, 0, 0, 255, 3, 254, 255, 255, 135, 254, 255, 255, 7 };

        /// <summary>Explicit static constructor to initialize <see cref="s_defaultTimeout"/> and <see cref="s_hasTimeout"/>.</summary>
        static Utilities()
        {
            // Set the default timeout from AppContext data or Regex.InfiniteMatchTimeout.
            s_defaultTimeout = AppContext.GetData("REGEX_DEFAULT_MATCH_TIMEOUT") is TimeSpan timeout ? timeout : Regex.InfiniteMatchTimeout;
            s_hasTimeout = s_defaultTimeout != Regex.InfiniteMatchTimeout;
        }
    }
}
