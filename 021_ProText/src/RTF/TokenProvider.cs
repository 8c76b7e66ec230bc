/*
 * Turns the text of a control word into a token object. The static constructor runs once and
 * collects each direct TokenBase subclass in this assembly that has a non-public static string
 * MatchPattern field; internal consts qualify. It compiles each pattern as an anchored regex.
 * ParseToken tries the patterns in turn, constructs the first match and passes its captures to
 * ParseRawValue, or returns null when none matches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Pro.Common.Reflection;

namespace Pro.Text.RTF
{
    internal static class TokenProvider
    {
        //###........................................................................................

        [DebuggerDisplay("{" + nameof(TokenClassType) + ", nq}")]
        private class TokenInfo
        {
            public Regex MatchRegex { get; }
            public Type TokenClassType { get; }

            public TokenInfo(string matchPattern, Type tokenClassType)
            {
                // The ^ and $ anchors make a pattern match the whole control word, so f([0-9]+)
                // accepts f0 but not fs24 or fcharset0.
                MatchRegex = new Regex($"^{matchPattern}$", RegexOptions.Compiled);
                TokenClassType = tokenClassType;
            }
        }

        private static readonly TokenInfo[] _availableTokens;
        private const string MatchPatternConstant = "MatchPattern";

        static TokenProvider()
        {
            var availableTokens = new List<TokenInfo>();

            // Only direct subclasses of TokenBase are registered.
            foreach (var type in Assembly.GetExecutingAssembly().GetTypes().Where(t => t.BaseType == typeof(TokenBase)))
            {
                var matchPattern = type.GetField(MatchPatternConstant, BindingFlags.Static | BindingFlags.NonPublic);
                
                if (matchPattern != null && matchPattern.FieldType == typeof(string))
                {
                    availableTokens.Add(new TokenInfo(matchPattern.GetValue(null) as string, type));
                }
            }

            _availableTokens = availableTokens.ToArray();
        }

        public static TokenBase ParseToken(string tokenData, out string unconsumedData)
        {
            unconsumedData = string.Empty;
            
            foreach (var tokenInfo in _availableTokens)
            {
                Match match = tokenInfo.MatchRegex.Match(tokenData);
                
                if (match.Success)
                {
                    TokenBase token = (TokenBase)Assembler.Construct(tokenInfo.TokenClassType);
                    
                    // Group 0 is the whole match, so a count of 2 or more means the pattern
                    // captures. Group 1 becomes value and the rest become additionalValues; for
                    // example, expndtw-40 gives "tw" and ["-40"].
                    if (match.Groups.Count >= 2)
                    {
                        token.ParseRawValue(match.Groups[1].Value, match.Groups.OfType<Group>().Skip(2).Select(g => g.Value).ToArray(), out unconsumedData); 
                    }
                    
                    return token;
                }
            }
            
            return null;
        }
    }
}
