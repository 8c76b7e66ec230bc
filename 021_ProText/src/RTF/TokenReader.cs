/*
 * Builds a tree of Group tokens from RTF text in one left-to-right pass. ReadGroup walks the
 * characters through a shared index, recursing at each nested '{' and returning at its '}'. It
 * keeps its state in locals: read buffers the current word, isControl marks that a backslash
 * started it, and group stays null until the opening brace. The local functions turn the buffer
 * into a PlainText token or, through TokenProvider, a control token. A group opened by \* that
 * meets an unknown control word is dropped, and text that ends before a group closes throws.
 */
using Pro.Text.RTF.Tokens;
using System.Linq;

namespace Pro.Text.RTF
{
    public static class TokenReader
    {
        public static Group Parse(string rtfData)
        {
            var index = 0;
            // Reading starts at character 0. Spaces and line breaks before the first '{' are
            // skipped, any other content there throws, and anything after the root's '}' is never
            // read.
            return ReadGroup(rtfData, ref index);
        }

        private static Group ReadGroup(string rtfData, ref int index)
        {
            string read = string.Empty;
            bool isControl = false;
            Group group = null;
            bool isGroupValid = true;
            bool isExtended = false;

            while (index < rtfData.Length)
            {
                var cur = rtfData[index];
                
                switch (cur)
                {
                    case '{':
                        // Right after a backslash, with nothing read yet, \{ is an escaped brace
                        // and is kept as a character in the buffer; \} below works the same way.
                        if (isControl && !Consume())
                        {
                            read += cur;
                        }
                        else
                        {
                            // Any pending word is finished first, so it lands in the current group
                            // before the nested one.
                            ConsumeAsPlainText();
                            
                            if (group != null)
                            {
                                // The recursive call starts on this same '{', where its group is
                                // still null, so it opens the nested group. It returns with index
                                // on the matching '}', which the index++ below steps past. A null
                                // result is left out.
                                var nested = ReadGroup(rtfData, ref index);
                                
                                if (nested != null)
                                {
                                    group.Tokens.Add(nested);
                                }
                            }
                            else
                            {
                                group = new Group();
                            }
                        }

                        break;
                    
                    case '}':
                        if (isControl && !Consume())
                        {
                            read += cur;
                        }
                        else
                        {
                            if (!ConsumeAsPlainText())
                            {
                                CheckGroupIsStarted();
                            }

                            // Returning leaves index on the '}'. A group marked invalid returns
                            // null, so its parent omits it.
                            if (!isGroupValid)
                            {
                                return null;
                            }

                            return group;
                        }

                        break;
                    
                    case '\\':
                        // A second backslash either ends the word being read and starts the next
                        // one, as in \b\i, or, when nothing has been read yet, is an escaped
                        // backslash kept in the buffer.
                        if (isControl)
                        {
                            if (Consume())
                            {
                                ParseRead(out _);
                            }
                            else
                            {
                                read += cur;
                            }
                        }
                        else
                        {
                            // Plain text read so far becomes its own token before the control word
                            // starts.
                            if (Consume())
                            {
                                ConsumeRead();
                            }
                            else
                            {
                                CheckGroupIsStarted();
                            }
                        }
                        
                        isControl = true;
                        break;
                    
                    case ';':
                        // This ends the current word; the ';' itself is recorded as a
                        // GroupDelimiter token.
                        if (!ConsumeAsPlainText())
                        {
                            CheckGroupIsStarted();
                        }

                        group?.Tokens.Add(new GroupDelimiter());

                        break;

                    case ' ':
                        if (group != null)
                        {
                            if (isControl)
                            {
                                // The space ends the control word and is swallowed as its
                                // delimiter, so \b bold yields Bold and then PlainText "bold". If
                                // parsing ended in text, either from leftover after the control
                                // word or from a token whose IsText is true, index-- makes the
                                // next pass read this space again as plain text.
                                ParseRead(out bool wasTextToken);

                                if (wasTextToken)
                                {
                                    index--;
                                }
                            }
                            else
                            {
                                read += cur;
                            }
                        }

                        break;
                    
                    case '\n':
                    case '\r':
                        // A line break right after a bare backslash is a paragraph break; any
                        // other line break only ends the current word and adds nothing.
                        if (!ConsumeAsPlainText() && isControl)
                        {
                            group?.Tokens.Add(new ParagraphBreak());
                            isControl = false;
                        }

                        break;
                    
                    case '\v':
                        ConsumeAsPlainText();
                        group?.Tokens.Add(new VerticalTab());
                        break;
                    
                    case '\t':
                        ConsumeAsPlainText();
                        group?.Tokens.Add(new TabCharacter());
                        break;
                    
                    default:
                        // Ordinary characters before the opening brace are malformed; inside a
                        // group they extend the current word.
                        CheckGroupIsStarted();
                        read += cur;
                        break;
                }

                index++;
            }

            // The text ran out before this group's closing '}'.
            throw new System.Exception("RTF group malformed");

            //###....................................................................................

            void CheckGroupIsStarted()
            {
                if (group == null)
                {
                    throw new System.Exception("RTF group malformed: group never started");
                }
            }

            //###....................................................................................

            bool Consume()
            {
                return !string.IsNullOrEmpty(read);
            }

            //###....................................................................................

            void ConsumeRead()
            {
                group?.Tokens.Add(new PlainText(read));
                read = string.Empty;
            }

            //###....................................................................................

            void ParseRead(out bool wasTokenText)
            {
                wasTokenText = false;

                TokenBase token = TokenProvider.ParseToken(read, out var unconsumedData);

                if (token != null)
                {
                    wasTokenText = token.IsText;

                    // \* only counts as the extended marker when it is the group's first token, as
                    // in {\*\name ...}.
                    if (group != null && token.TokenType == TokenType.ExtendedMarker && !group.Tokens.Any())
                    {
                        isExtended = true;
                    }

                    group?.Tokens.Add(token);
                    
                    // Text the matched token left over is handled next. A leftover that starts
                    // with a backslash is parsed as another control word; anything else becomes
                    // plain text and the result is reported as text.
                    read = unconsumedData;

                    if (Consume())
                    {
                        if (read.StartsWith(@"\"))
                        {
                            ParseRead(out wasTokenText);
                        }
                        else
                        {
                            ConsumeRead();
                            wasTokenText = true;
                        }
                    }
                }
                else
                {
                    // An unknown control word is discarded; inside an extended group it also marks
                    // the whole group invalid.
                    read = string.Empty;

                    if (isExtended)
                    {
                        isGroupValid = false;
                        isExtended = false;
                    }
                }
                
                isControl = false;
            }

            //###....................................................................................

            bool ConsumeAsPlainText()
            {
                // Finishes the buffer as a control word or as plain text, according to isControl.
                // It returns false when there was nothing to finish, and callers use that to
                // decide whether the group must already exist.
                if (Consume())
                {
                    if (isControl)
                    {
                        ParseRead(out _);
                    }
                    else
                    {
                        ConsumeRead();
                    }

                    return true;
                }

                return false;
            }
        }
    }
}
