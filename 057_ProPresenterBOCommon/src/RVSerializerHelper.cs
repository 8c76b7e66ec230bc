/*
 * Converts between in-memory values and the strings stored as attributes in the application's XML
 * documents. It does this through static extension and helper methods that mostly come in
 * Serialize/Deserialize pairs. Rich text takes the longest path. A FlowDocument is saved as RTF,
 * rewritten into the Cocoa-style form, then Base64 encoded. ConvertToWinRTF and
 * DeserializeFlowDocument reverse this: they decode the text, scale font sizes back, repair Cocoa
 * line breaks and PostScript-style font names, and load the result into a new FlowDocument. Most
 * other pairs agree on a plain text form, such as invariant-culture numbers, "{x, y}" tuples,
 * numeric codes for enums, or values divided by 100. Many readers fall back to a fixed value when
 * input does not match. The only shared state is a static cache of font-name lookups used during
 * font conversion.
 */
namespace ProPresenter.BO.Common
{
	using ProPresenter.BO.Common.Preferences;
	using ProPresenter.Common;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Globalization;
	using System.IO;
	using System.Media;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.ServiceModel.ComIntegration;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Threading;
	using System.Windows;
	using System.Windows.Documents;
	using System.Windows.Markup;
	using System.Windows.Media;
	using System.Windows.Threading;
	using System.Xml;
	using DirectShowLib.Dvd;
	using FlowDirection = System.Windows.FlowDirection;

    /// <summary>
    /// Holds no instance state; apart from the font cache, each method works only on its arguments,
    /// so the Serialize and Deserialize halves of a pair must be changed together to keep stored
    /// documents readable.
    /// </summary>
    public static class RVSerializerHelper
    {
        /// <summary>
        /// There is an issue when an xmlreader has a mixture of tags and attribs with other tags and attribs with no inner content.
        /// This leaves the cursor in the the xml node with attrib data ready to appropriately read the rest of the attribs
        /// but if that node has no inner data the the xml cursor advances to the sibling node with out
        /// readin in the current nodes attribs.
        /// This method skips the node and then reads past any trailing whitespace.
        /// </summary>
        /// <param name="reader"></param>
        public static void SkipEntireNode(this XmlReader reader)
        {
            // Skip moves past the current element and all its children, so the reader ends up on
            // whatever node follows it; if that node is whitespace, a single Read steps over it.
            // Only one whitespace node is consumed.
            reader.Skip();
            if (reader.NodeType == XmlNodeType.Whitespace)
            {
                reader.Read();
            }
        }

        public static void ReadToEnd(this XmlReader reader)
        {
            // An empty element has no subtree to drain, so nothing is read. Otherwise the reader
            // must sit on an element, because ReadSubtree throws InvalidOperationException on
            // other node types.
            if (!reader.IsEmptyElement)
            {
                bool more;
                XmlReader subReader = reader.ReadSubtree();
                do
                {
                    // Reading the subtree reader until Read returns false walks every descendant
                    // of the current element, so none of its inner content is left for the caller
                    // to visit.
                    more = subReader.Read();
                }
                while (more);
            }
        }

        public static T Default<T>(string propertyName, T defaultValue)
        {
            return defaultValue;
        }

        /// <summary>
        /// Converts the flow document to a a byte array of rtf for the xml attribute
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static string SerializeThreaded(this FlowDocument document, RVFont font)
        {
            // A FlowDocument belongs to its dispatcher's thread and throws when touched from
            // another thread. So when called elsewhere, only the XAML export runs on the owning
            // thread through a blocking Invoke, and the rest of the work happens here on a copy.
            if (Thread.CurrentThread != document.Dispatcher.Thread)
            {
                string xaml = string.Empty;
                document.Dispatcher.Invoke(new Action(() =>
                {
                    xaml = XamlWriter.Save(document);
                }));


                // XamlReader.Parse builds the copy on the calling thread, so SerializeToRTF can
                // read it without marshalling. If the XAML does not parse to a FlowDocument, the
                // cast gives null and SerializeToRTF returns an empty string.
                FlowDocument paraDoc = XamlReader.Parse(xaml) as FlowDocument;
                string rtf = SerializeToRTF(paraDoc);
                rtf = ConvertToMacRTF(rtf, font);
                return rtf;
            }
            // Already on the owning thread, so the document can be read directly.
            return Serialize(document, font);

        }

        /// <summary>
        /// Converts the flow document to a a byte array of rtf for the xml attribute
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static string Serialize(this FlowDocument document, RVFont font)
        {
            // Must run on the document's own thread; SerializeThreaded covers the cross-thread
            // case. The result is the Base64 form produced by ConvertToMacRTF, not raw RTF.
            string rtf = SerializeToRTF(document);
            rtf = ConvertToMacRTF(rtf, font);

            return rtf;
        }

        /// <summary>
        /// Converts the flow document to a rtf file
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static string SerializeToRTF(FlowDocument document)
        {
            string rtf = string.Empty;
            // A null document, or a range whose format cannot be saved as RTF, yields an empty
            // string.
            if (document != null)
            {
                TextRange textRange = new System.Windows.Documents.TextRange(document.ContentStart, document.ContentEnd);
                if (textRange.CanSave(System.Windows.DataFormats.Rtf))
                {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        textRange.Save(stream, System.Windows.DataFormats.Rtf);
                        // Save leaves the stream position at its end. Without rewinding, the
                        // reader would start at the end and return an empty string.
                        stream.Seek(0, System.IO.SeekOrigin.Begin);
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                        {
                            rtf = reader.ReadToEnd();
                        }
                    }
                }
            }

            return rtf;
        }

        private static string ConvertToMacRTF(string rtf, RVFont font)
        {
            string encodedStr = string.Empty;

            // Puts an empty first entry into the color table. For example
            // "\colortbl\red0\green0\blue0;" and "\colortbl ;\red0\green0\blue0;" both become
            // "\colortbl;\red0\green0\blue0;". By RTF convention a leading semicolon is the empty
            // auto entry at index 0, so every real color moves up one index; the next line makes
            // the same shift in color references.
            rtf = System.Text.RegularExpressions.Regex.Replace(rtf, @"(\\colortbl( )?(;)?(?<rgb>\\red\d+\\green\d+\\blue\d+;))", @"\colortbl;${rgb}");
            // Adds one to every "cf" followed by digits, so \cf0 becomes \cf1 and still names the
            // same color after the table shift above. The pattern matches "cf" plus digits
            // anywhere in the text.
            rtf = System.Text.RegularExpressions.Regex.Replace(rtf, @"(cf(?<fontIndex>\d+))", FontIndexToMac_MatchEvaluation);

            //Apply OutlineAmount information to RTF
            RVMacRTFHelper macRTFHelper = new RVMacRTFHelper(rtf);
            // Writes the font's outline width, outline color and line spacing into the RTF through
            // RVMacRTFHelper; the updated text is read back from its RTF property before the next
            // pass.
            macRTFHelper.SetOutline(font.OutlineWidth, font.OutlineColor);
            macRTFHelper.SetLeading(font.LineSpacing);

            rtf = macRTFHelper.RTF;
            // Scales every "fs" followed by digits by 4/3, for example \fs24 becomes \fs32.
            // ConvertToWinRTF undoes this with 3/4.
            rtf = System.Text.RegularExpressions.Regex.Replace(rtf, @"fs(?<fontsize>\d+)", FontSizeToMac_MatchEvaluator);
            // Drops \ri0 from the paragraph indent run. The search string used below for the final
            // paragraph mark is written for the text after this replacement, so the two steps must
            // stay in this order.
            rtf = rtf.Replace(@"\li0\ri0\sa0\sb0", @"\li0\sa0\sb0");


            // remove last paragraph marker
            string msgOrigin = @"li0\sa0\sb0\fi0\ql\par";
            string msgReplace = @"li0\sa0\sb0\fi0\ql";
            // Only the last occurrence is changed: the trailing \par of the final paragraph's
            // formatting run is cut, so the text does not end with an empty paragraph. If the run
            // is not found, the RTF is left as it is.
            int pllasuccess = rtf.LastIndexOf(msgOrigin);
            if (pllasuccess > -1)
            {
                rtf = rtf.Remove(pllasuccess, msgOrigin.Length).Insert(pllasuccess, msgReplace);
            }

            // Empty RTF stays empty instead of becoming the Base64 of nothing.
            if (!string.IsNullOrEmpty((rtf)))
            {
                encodedStr = Base64Encode(rtf);
            }

            return encodedStr;
        }

        /// <summary>
        /// Increase Index by 1 when getting the mac font
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string FontIndexToMac_MatchEvaluation(Match match)
        {
            int index;
            // The regex captures only digits, so TryParse can fail only when the number is too
            // large for an int. In that case index stays 0 and the output is "cf1".
            int.TryParse(match.Groups["fontIndex"].Value, out index);
            index += 1;
            return @"cf" + index.ToString();
        }

        /// <summary>
        /// Set the mac font size of RTF. Mac font size = Windows font size * 4 / 3
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string FontSizeToMac_MatchEvaluator(Match match)
        {
            int fontSize;
            int.TryParse(match.Groups["fontsize"].Value, out fontSize);
            // Integer multiply, then divide as a double and round with Math.Round's default
            // midpoint rule. For example 24 gives 32, 9 gives 12, and 13 gives 17.33, which rounds
            // to 17.
            fontSize = (int)Math.Round((double)(fontSize * 4) / 3);
            return "fs" + fontSize.ToString();
        }

        /// <summary>
        /// Converts a string to a base 64 encoded string
        /// </summary>
        /// <param name="unencoded"></param>
        /// <returns></returns>
        public static string Base64Encode(string unencoded)
        {
            try
            {
                // A null input makes GetBytes throw ArgumentNullException, which is turned into an
                // empty string below.
                byte[] encbuff = System.Text.Encoding.UTF8.GetBytes(unencoded);
                return System.Convert.ToBase64String(encbuff);
            }
            catch (System.ArgumentNullException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Decode the text of base64 to rtf
        /// </summary>
        /// <param name="encodedRtf"></param>
        /// <returns></returns>
        public static string GetDecodedRTF(string encodedRtf)
        {
            string rtfStr = string.Empty;

            // Null or empty input gives an empty string without decoding. Malformed Base64 still
            // throws FormatException from Base64Decode.
            if (!string.IsNullOrEmpty(encodedRtf))
            {
                rtfStr = RVSerializerHelper.Base64Decode(encodedRtf);
            }

            return rtfStr;
        }

        /// <summary>
        /// Converts the serialized rtf to a flow document
        /// </summary>
        /// <param name="flowDocumentStr"></param>
        /// <returns></returns>
        public static FlowDocument DeserializeFlowDocument(string flowDocumentStr)
        {
            // The input is decoded and converted before any dispatching, so only the FlowDocument
            // construction runs through RVBOHelper.DispatchIfRequired.
            string rtf = ConvertToWinRTF(flowDocumentStr);

            FlowDocument flowDoc = null;
            RVBOHelper.DispatchIfRequired(() =>
            {
                flowDoc = DeserializeToFlowDoc(rtf);
            });

            // flowDoc is filled inside the delegate. If the delegate has not run by the time
            // DispatchIfRequired returns, null is returned.
            return flowDoc;
        }

        private static FlowDocument DeserializeToFlowDoc(string rtf)
        {
            FlowDocument flowDoc = new FlowDocument();
            // The alignment is set locally on the new document before the RTF is loaded into its
            // content.
            flowDoc.SetValue(FlowDocument.TextAlignmentProperty, TextAlignment.Left);

            TextRange textRange = new System.Windows.Documents.TextRange(flowDoc.ContentStart, flowDoc.ContentEnd);
            // Empty RTF, or a range that cannot load RTF, returns the empty document created
            // above.
            if (textRange.CanLoad(System.Windows.DataFormats.Rtf) && !string.IsNullOrEmpty(rtf))
            {
                // Encoding.ASCII replaces every character outside 0–127 with '?', so only ASCII
                // characters reach the RTF parser unchanged.
                byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(rtf);
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(byteArray))
                {
                    try
                    {
                        // Load replaces the range's content with the parsed RTF. Only
                        // ArgumentException is caught here; any other exception from Load reaches
                        // the caller.
                        textRange.Load(stream, System.Windows.DataFormats.Rtf);
                    }
                    catch (ArgumentException)
                    {
                        // Do nothing. RTF is corrupted, so just return empty flow document
                    }
                }
            }

            return flowDoc;
        }

        /// <summary>
        /// Check whether the font name or family has font name or font family
        /// </summary>
        /// <param name="fontName"></param>
        /// <returns></returns>
        private static bool HasFontNameOrFamily(string fontName)
        {
            bool hasFontFamily = false;
            bool cacheMiss = false;
            try
            {
                // Results are cached per exact font name, so each distinct name is looked up
                // through GDI+ only once for the life of the process.
                if (!_hasFontNameOrFamilyCache.TryGetValue(fontName, out hasFontFamily))
                {
                    cacheMiss = true;
                    // When a name is not installed, System.Drawing.Font falls back to a substitute
                    // family. Comparing the resolved family or face name with the requested name
                    // therefore shows whether the name exists. The comparison is case-sensitive,
                    // so a difference only in case counts as missing.
                    using (Font fontDesc = new System.Drawing.Font(fontName, 12.0F))
                    {
                        if (fontDesc != null)
                        {
                            if (fontDesc.FontFamily.Name == fontName || fontDesc.Name == fontName) 
                            {
                                hasFontFamily = true;
                            }
                        }
                    }
                }
            }
            catch { }

            // A null name throws inside TryGetValue before cacheMiss is set, so it returns false
            // and is never cached. An exception while creating the font happens after cacheMiss is
            // set, so false is cached for that name.
            if (cacheMiss)
            {
                try
                {
                    // The dictionary takes no lock. If the same name was added in the meantime,
                    // Add throws and the exception is swallowed, keeping the first stored value.
                    _hasFontNameOrFamilyCache.Add(fontName, hasFontFamily);
                }
                catch { }
            }

            return hasFontFamily;
        }

        private static string ConvertMacFontToWin(string rtfData)
        {
            try
            {
                // Walks each font table entry of the form "\fcharsetN Name;". It finds each
                // \fcharset, skips its number and the following space, and takes the font name up
                // to the next ';', '\', '{' or '}'.
                int startFontsHere = 0;
                while (startFontsHere < rtfData.Length)
                {
                    startFontsHere = rtfData.IndexOf(@"\fcharset", startFontsHere);
                    // IndexOf returns -1 once no more entries exist, which ends the scan.
                    if (startFontsHere < 0 || startFontsHere >= rtfData.Length)
                    {
                        break;
                    }

                    // Moves past the control word and then over every digit of the charset number.
                    startFontsHere += @"\fcharset".Length;
                    while (Char.IsNumber(rtfData[startFontsHere]))
                    {
                        ++startFontsHere;
                    }

                    // Only a space after the number is treated as the start of a font name. With
                    // any other character, the next IndexOf simply finds the following \fcharset.
                    if (rtfData[startFontsHere] == ' ')
                    {
                        ++startFontsHere;
                        int endFontsHere = rtfData.IndexOfAny(new char[] { ';', '\\', '{', '}' }, startFontsHere);
                        if (endFontsHere < 0 || endFontsHere >= rtfData.Length)
                        {
                            break;
                        }

                        var fontName = rtfData.Substring(startFontsHere, endFontsHere - startFontsHere);
                        // Installed names are left alone. Unknown names first lose a
                        // PostScript-style "PSMT" or "MT" suffix, then, if still unknown, are
                        // split into words.
                        if (!HasFontNameOrFamily(fontName))
                        {
                            char fontEnd = rtfData[endFontsHere];
                            // The suffix is matched together with the terminating character, so it
                            // only matches at the end of a name. Replace changes every such
                            // occurrence in the whole text, not only in this entry, and
                            // endFontsHere is moved back by the suffix length (4 or 2) to keep it
                            // on the terminator.
                            int removeHere = rtfData.IndexOf("PSMT" + fontEnd, startFontsHere);
                            if (removeHere >= 0 && removeHere < endFontsHere)
                            {
                                rtfData = rtfData.Replace("PSMT" + fontEnd, "" + fontEnd);
                                endFontsHere -= 4;
                            }
                            else
                            {
                                removeHere = rtfData.IndexOf("MT" + fontEnd, startFontsHere);
                                if (removeHere >= 0 && removeHere < endFontsHere)
                                {
                                    rtfData = rtfData.Replace("MT" + fontEnd, "" + fontEnd);
                                    endFontsHere -= 2;
                                }
                            }

                            // Re-reads the name after suffix removal. For example "Arial-BoldMT;"
                            // has become "Arial-Bold;" and is checked again.
                            fontName = rtfData.Substring(startFontsHere, endFontsHere - startFontsHere);
                            if (!HasFontNameOrFamily(fontName))
                            {
                                bool isBreakCandidate = false;
                                // Hyphens become spaces, and a space is inserted before an
                                // uppercase letter that follows a non-uppercase one. Each
                                // insertion advances both i and endFontsHere to stay aligned. For
                                // example "Arial-Bold" becomes "Arial Bold" (no extra space before
                                // 'B', because the hyphen set isBreakCandidate), and
                                // "TimesNewRoman" becomes "Times New Roman". Runs of capitals such
                                // as "ABC" get no inner spaces.
                                for (int i = startFontsHere; i < endFontsHere; ++i)
                                {
                                    if (rtfData[i] == '-')
                                    {
                                        // Replace - with space and mark as a possible camel-case break
                                        rtfData = rtfData.Substring(0, i) + " " + rtfData.Substring(i + 1);
                                        isBreakCandidate = true;
                                    }
                                    else if (Char.IsUpper(rtfData[i]))
                                    {
                                        if (i != startFontsHere && !isBreakCandidate)
                                        {
                                            // Insert a space if the letter before is not uppercase
                                            rtfData = rtfData.Substring(0, i) + " " + rtfData.Substring(i);
                                            ++i;
                                            ++endFontsHere;
                                        }
                                        isBreakCandidate = true;
                                    }
                                    else
                                    {
                                        isBreakCandidate = false;
                                    }
                                }
                                // Resumes the scan after the rewritten name; the split name is not
                                // checked against installed fonts again.
                                startFontsHere = endFontsHere;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Ignore RTF that is invlaid
            }

            // Any exception, such as indexing past the end of truncated RTF, ends the scan.
            // rtfData is then returned with the changes made so far.
            return rtfData;
        }

        /// <summary>
        /// Converts the encoded rtf to a winrtf
        /// </summary>
        /// <param name="encodedRtf"></param>
        /// <returns></returns>
        public static string ConvertToWinRTF(string encodedRtf)
        {
            string rtf = string.Empty;

            if (!string.IsNullOrEmpty(encodedRtf))
            {
                // Null or empty input skips decoding, and the empty string still flows through the
                // steps below.
                rtf = RVSerializerHelper.Base64Decode(encodedRtf);
            }

            // Reverses the 4/3 scaling for every "fs" plus digits, whether or not the RTF came
            // from Cocoa. For example \fs32 becomes \fs24 and \fs17 becomes \fs13.
            rtf = System.Text.RegularExpressions.Regex.Replace(rtf, "fs(?<fontsize>\\d+)", FontSizeToWin_MatchEvaluator);
            // \cocoartf appears only in RTF written by the Cocoa text system, so the line-break
            // and font-name repairs run only for that input.
            if (Regex.Match(rtf, @"\\cocoartf").Success)
            {
                // In RTF a backslash followed by a newline is a paragraph break. Cocoa uses it
                // where the Windows loader is given an explicit "\par ".
                rtf = rtf.Replace("\\\n", "\\par ");
                // Adds a closing \par just before the final closing brace, so the last paragraph
                // is terminated like the others.
                rtf = rtf.Insert(rtf.LastIndexOf("}", StringComparison.CurrentCulture), "\\par");

                rtf = ConvertMacFontToWin(rtf);
            }

            // Finds the first alignment control such as \ql directly followed by '}'. Index + 3 is
            // the position of that brace, so "\ql}" becomes "\ql\par}". Only the first match is
            // changed.
            if (Regex.Match(rtf, @"\\q.}").Success)
            {
                int index = Regex.Match(rtf, @"\\q.}").Index;
                rtf = rtf.Insert(index + 3, "\\par");
            }

            return rtf;
        }

        /// <summary>
        /// Converts the mac font size to a winfont size MacFontSize = (WinFontSize x 4 / 3)
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string FontSizeToWin_MatchEvaluator(Match match)
        {
            int fontSize;
            int.TryParse(match.Groups["fontsize"].Value, out fontSize);
            // Rounds with Math.Round's default midpoint rule. For example 32 gives 24, and 17
            // gives 12.75, which rounds to 13.
            fontSize = (int)Math.Round((double)(fontSize * 3) / 4);
            return "fs" + fontSize.ToString();
        }

        /// <summary>
        /// Converts a base64 encoded string to an unencoded string
        /// </summary>
        /// <param name="encoded"></param>
        /// <returns></returns>
        public static string Base64Decode(string encoded)
        {
            try
            {
                // Malformed Base64 throws FormatException, which is not caught here. Only a null
                // input is turned into an empty string.
                byte[] encbuff = System.Convert.FromBase64String(encoded);
                string unencoded = System.Text.Encoding.UTF8.GetString(encbuff);
                return unencoded;
            }
            catch (System.ArgumentNullException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Serializes a bitmap
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public static string Serialize(this Bitmap bitmap)
        {
            string encoded = string.Empty;
            if (bitmap != null)
            {
                // The bitmap is written with BinaryFormatter, and the resulting bytes are carried
                // as Base64 text.
                BinaryFormatter bf = new BinaryFormatter();
                using (MemoryStream ms = new MemoryStream())
                {
                    bf.Serialize(ms, bitmap);
                    byte[] buffer = ms.ToArray();
                    encoded = System.Convert.ToBase64String(buffer);
                }
            }

            return encoded;
        }

        /// <summary>
        /// Deserializes a bitmap
        /// </summary>
        /// <param name="serializedBitmap"></param>
        /// <returns></returns>
        public static Bitmap DeserializeBitmap(string serializedBitmap)
        {
            Bitmap bitmap = null;
            if (string.IsNullOrEmpty(serializedBitmap))
            {
                return bitmap;
            }

            BinaryFormatter bf = new BinaryFormatter();
            // With this binder set, any serialized type other than System.Drawing.Bitmap makes
            // Deserialize throw SerializationException.
            bf.Binder = new BitmapOnlyBinder();
            // Malformed Base64 throws FormatException here, and the binder's exception also
            // reaches the caller; neither is caught.
            byte[] buffer = System.Convert.FromBase64String(serializedBitmap);
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                // If the object read is not a Bitmap, the as-cast returns null.
                bitmap = bf.Deserialize(ms) as Bitmap;
            }

            return bitmap;
        }

        /// <summary>
        /// Only allows bitmaps to be read from serialized data
        /// </summary>
        private sealed class BitmapOnlyBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name is compared; the assembly name passed in plays no part
                // in the decision.
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }

                throw new SerializationException("Unexpected type in serialized bitmap: " + typeName);
            }
        }

        public static string Serialize(this IDvdState dvdBookmark)
        {
            if (dvdBookmark == null)
            {
                return string.Empty;
            }

            string serializedBookmark = string.Empty;

            PersistStreamTypeWrapper wrapper = new PersistStreamTypeWrapper();
            // The bookmark is handed to PersistStreamTypeWrapper, and it is the wrapper that
            // DataContractSerializer writes as XML. The XML bytes are then Base64 encoded.
            wrapper.SetObject<IDvdState>(dvdBookmark);

            DataContractSerializer ser = new DataContractSerializer(typeof(PersistStreamTypeWrapper));

            using (MemoryStream ms = new MemoryStream())
            {
                ser.WriteObject(ms, wrapper);
                ms.Seek(0, SeekOrigin.Begin);
                serializedBookmark = System.Convert.ToBase64String(ms.ToArray());
            }

            return serializedBookmark;
        }

        public static DirectShowLib.Dvd.IDvdState DeserializeIDvdState(string serializedBookmark)
        {
            if (string.IsNullOrEmpty(serializedBookmark))
            {
                return null;
            }

            PersistStreamTypeWrapper wrapper;
            // A fresh DVDState is prepared first. If decoding or reading fails, that fresh state
            // is returned instead of null.
            DirectShowLib.Dvd.IDvdState state = new DirectShowLib.DVDState() as DirectShowLib.Dvd.IDvdState;
            try
            {
                byte[] buffer = System.Convert.FromBase64String(serializedBookmark);
                using (MemoryStream ms = new MemoryStream(buffer))
                {
                    DataContractSerializer ser = new DataContractSerializer(typeof(PersistStreamTypeWrapper));
                    wrapper = ser.ReadObject(ms) as PersistStreamTypeWrapper;
                }

                // If ReadObject returns something other than the wrapper type, wrapper is null,
                // and the resulting exception is swallowed below along with any decode or read
                // failure.
                wrapper.GetObject<IDvdState>(ref state);
            }
            catch
            {
            }

            return state;
        }

        /// <summary>
        /// Serializes a shadow angle and length to an offset string.
        /// </summary>
        /// <param name="angle"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string SerializeShadowOffset(double angle, double length)
        {
            string shadowOffset = string.Empty;
            try
            {
                // A NaN angle or length leaves the result as an empty string.
                if (!Double.IsNaN(angle) && !Double.IsNaN(length))
                {
                    // Turns the stored angle into a math angle measured from the other axis. For
                    // example 120 gives 90 - 120 = -30, which becomes 330. An input of exactly 90
                    // gives 0, which the test maps to 360.
                    angle %= 360;
                    angle = 90.0 - angle;
                    angle = angle > 0 ? angle : 360.0 + angle;

                    double xOffset, yOffset;
                    double angleRadians = (Math.PI / 180.0) * angle;
                    // In the (90,180) and (270,360) ranges, sine and cosine swap roles. For 330
                    // with length 10 this gives x = 10·cos(330°) ≈ 8.66 and y = 10·sin(330°) = -5.
                    // For 45 the other branch gives x = y ≈ 7.07.
                    if ((angle > 90.0 && angle < 180.0) || (angle > 270.0 && angle < 360.0))
                    {
                        // Handle a special case of Math.Cos/Math.Sin functions results to avoid 24-19e negative numbers causing an arithmetic overflow later
                        xOffset = length * Math.Cos(angleRadians);
                        yOffset = length * Math.Sin(angleRadians);
                    }
                    else
                    {
                        xOffset = length * Math.Sin(angleRadians);
                        yOffset = length * Math.Cos(angleRadians);
                    }

                    // Written as "{x, y}" with invariant-culture numbers, the form the shadow
                    // regex below reads back.
                    shadowOffset = string.Format("{{{0}, {1}}}", Serialize(xOffset), Serialize(yOffset));
                }
            }
            catch(Exception e)
            {
                // On an exception the exception's message text is returned in place of an offset
                // string.
                return e.Message;
            }

            return shadowOffset;
        }

        public static string DeserializeShadowAngle(string shadowOffset)
        {
            string angle = "0";
            // Accepts "{x, y}" with optional sign, decimals and exponent. No commas are allowed
            // inside a number, so DeserializeDouble always takes its invariant-culture branch
            // here. A non-matching string yields "0".
            Regex reg = new Regex(@"\{(?<xoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<yoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}");
            // A null shadowOffset makes Regex.Match throw ArgumentNullException.
            Match match = reg.Match(shadowOffset);
            if (match.Success)
            {
                double xOffset = DeserializeDouble(match.Groups["xoffset"].Value);
                double yOffset = DeserializeDouble(match.Groups["yoffset"].Value);
                double angleD = CalculateShadowAngle(xOffset, yOffset);
                // CalculateShadowAngle rounds to whole degrees, so a fractional angle written by
                // SerializeShadowOffset comes back as an integer value.
                if (!Double.IsNaN(angleD))
                {
                    angle = Serialize(angleD);
                }
            }

            return angle;
        }

        public static string DeserializeShadowLength(string shadowOffset)
        {
            string length = "0";
            Regex reg = new Regex(@"\{(?<xoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<yoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}");
            Match match = reg.Match(shadowOffset);
            if (match.Success)
            {
                double xOffset = 0;
                xOffset = DeserializeDouble(match.Groups["xoffset"].Value);

                double yOffset = 0;
                yOffset = DeserializeDouble(match.Groups["yoffset"].Value);

                // Length is the straight-line distance of the offset from the origin, so the sign
                // of either component does not matter.
                double lengthD = CalculateShadowLength(xOffset, yOffset);
                if (!Double.IsNaN(lengthD))
                {
                    length = Serialize(lengthD);
                }
            }

            return length;
        }

        public static double CalculateShadowAngle(double xOffset, double yOffset)
        {
            Func<double, double> radiansToDegree = delegate(double radians)
            {
                return radians * 180.0 / Math.PI;
            };

            double y = 1;
            double x = 0;
            // Atan2(1, 0) is π/2, so the difference below is 90° minus the offset's direction in
            // degrees.
            double yRadians = Math.Atan2(y, x);
            double xOffsetRadians = Math.Atan2(yOffset, xOffset);

            // For {8.66, -5}: the direction is -30°, the difference rounds to 120, and no branch
            // applies, giving 120, which matches the angle that produced it. For {7.07, 7.07}: 90
            // - 45 = 45, and the "< 90" branch gives 90 - 45 = 45.
            double angle = Math.Round(radiansToDegree(yRadians - xOffsetRadians));
            if (angle < 0)
            {
                angle += 360;
            }
            else if (angle < 90)
            {
                angle = 90 - angle;
            }
            else if ((angle >= 180 && angle <= 270) || angle == 0)
            {
                angle = (360 - angle) + 90;
            }

            return angle;
        }

        private static double CalculateShadowLength(double xOffset, double yOffset)
        {
            Func<double, double> xSquared = delegate(double radicand)
            {
                return (radicand * radicand);
            };
            // Pythagoras: for example {3, 4} gives 5.
            return Math.Sqrt(xSquared(xOffset) + xSquared(yOffset));
        }

        public static string SerializeColor(this RVColoredLabel slideLabelObj)
        {
            // A null label gives an empty string. Otherwise the label color is written as four 0–1
            // channels including alpha.
            if (slideLabelObj != null)
            {
                return Serialize(slideLabelObj.LabelColor);
            }

            return string.Empty;
        }

        public static string Serialize(this VallaVelPosition screenPosition)
        {
            // The nine positions are numbered row by row from the top-left (0) to the bottom-right
            // (8). Any unlisted value falls back to "4", MidCenter.
            switch (screenPosition)
            {
                case VallaVelPosition.TopLeft:
                    return "0";
                case VallaVelPosition.TopCenter:
                    return "1";
                case VallaVelPosition.TopRight:
                    return "2";
                case VallaVelPosition.MidLeft:
                    return "3";
                case VallaVelPosition.MidCenter:
                    return "4";
                case VallaVelPosition.MidRight:
                    return "5";
                case VallaVelPosition.BottomLeft:
                    return "6";
                case VallaVelPosition.BottomCenter:
                    return "7";
                case VallaVelPosition.BottomRight:
                    return "8";
                default:
                    return "4";
            }
        }

        public static VallaVelPosition DeserializeScreenPosition(string strScreenPosition)
        {
            // Mirrors the numbering used by Serialize above; null and unknown strings give
            // MidCenter.
            switch (strScreenPosition)
            {
                case "0":
                    return VallaVelPosition.TopLeft;
                case "1":
                    return VallaVelPosition.TopCenter;
                case "2":
                    return VallaVelPosition.TopRight;
                case "3":
                    return VallaVelPosition.MidLeft;
                case "4":
                    return VallaVelPosition.MidCenter;
                case "5":
                    return VallaVelPosition.MidRight;
                case "6":
                    return VallaVelPosition.BottomLeft;
                case "7":
                    return VallaVelPosition.BottomCenter;
                case "8":
                    return VallaVelPosition.BottomRight;
                default:
                    return VallaVelPosition.MidCenter;
            }
        }

        public static string Serialize(this RVVerticalAlignment verticalAlignObj)
        {
            // Center is "0" and is also the fallback both ways.
            switch (verticalAlignObj)
            {
                case RVVerticalAlignment.Center:
                    return "0";
                case RVVerticalAlignment.Top:
                    return "1";
                case RVVerticalAlignment.Bottom:
                    return "2";
                default:
                    return "0";
            }
        }

        public static RVVerticalAlignment DeserializeVerticalAlignment(string verticalAlignStr)
        {
            switch (verticalAlignStr)
            {
                case "0":
                    return RVVerticalAlignment.Center;
                case "1":
                    return RVVerticalAlignment.Top;
                case "2":
                    return RVVerticalAlignment.Bottom;
                default:
                    return RVVerticalAlignment.Center;
            }
        }

        public static string SerializeLabel(this RVColoredLabel slideLabelObj)
        {
            if (slideLabelObj != null)
            {
                return slideLabelObj.Label;
            }

            return string.Empty;
        }

        public static RVColoredLabel DeserializeLabel(string slideLabelStr, string slideColorStr)
        {
            // When both parts are empty, the label is empty and transparent. Otherwise each
            // non-empty part overrides the value from RVColoredLabel's parameterless constructor.
            if (string.IsNullOrEmpty(slideLabelStr) && string.IsNullOrEmpty(slideColorStr))
            {
                return new RVColoredLabel(string.Empty, Colors.Transparent);
            }

            RVColoredLabel labelObj = new RVColoredLabel();
            if (!string.IsNullOrEmpty(slideLabelStr))
            {
                labelObj.Label = slideLabelStr;
            }

            if (!string.IsNullOrEmpty(slideColorStr))
            {
                labelObj.LabelColor = DeserializeMediaColor(slideColorStr);
            }

            return labelObj;
        }

        /// <summary>
        /// Creates a string from a guid
        /// </summary>
        /// <param name="guidObj"></param>
        /// <returns></returns>
        public static string Serialize(this Guid guidObj)
        {
            // Written in the default hyphenated form and upper-cased. Parsing with new Guid
            // ignores case, so either case reads back.
            return guidObj.ToString().ToUpper();
        }

        public static Guid DeserializeGuid(this string guidStr)
        {
            try
            {
                // Null or empty gives Guid.Empty. Text that new Guid rejects goes to
                // GuidMapping.CorrectGuid instead of failing.
                if (string.IsNullOrEmpty(guidStr))
                {
                    return Guid.Empty;
                }

                return new Guid(guidStr);
            }
            catch (FormatException)
            {
                // Depending on RVML version the format for Guids is different
                return GuidMapping.CorrectGuid(guidStr);
            }
        }
        
        public static string SerializeNullable(this Guid? guidObj)
        {
            // No value is written as an empty string, which DeserializeNullableGuid reads back as
            // null.
            if (!guidObj.HasValue)
            {
                return "";
            }

            return guidObj.Value.Serialize();
        }

        /// <summary>
        /// Converts the string to a nullable Guid
        /// </summary>
        /// <param name="guidStr"></param>
        /// <returns></returns>
        public static Guid? DeserializeNullableGuid(string guidStr)
        {
            if (string.IsNullOrEmpty(guidStr))
            {
                return null;
            }

            try
            {
                // Unlike DeserializeGuid, malformed text is not passed to GuidMapping; it simply
                // becomes null.
                Guid gid = new Guid(guidStr);
                return new Guid?(gid);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Converts an integer to a string 
        /// </summary>
        /// <param name="intObj"></param>
        /// <returns></returns>
        public static string Serialize(this int intObj)
        {
            return intObj.ToString();
        }

        /// <summary>
        /// Takes a string value and default value to cast to enum
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="enumStr"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static TEnum DeserializeEnum<TEnum>(this string enumStr, TEnum defaultValue) where TEnum : struct
        {
            TEnum result = defaultValue;
            // Enum.TryParse<TEnum> is case-sensitive. It accepts member names, comma-separated
            // flag names and numeric strings, and it does not check that a number is a defined
            // member.
            System.Enum.TryParse(enumStr, out result);

            return result;
        }

        /// <summary>
        /// Converts a string to an integer
        /// </summary>
        /// <param name="intStr"></param>
        /// <returns></returns>
        public static int DeserializeInt(string intStr)
        {
            int i = 0;
            // Non-numeric, null or out-of-range text gives 0.
            int.TryParse(intStr, out i);
            return i;
        }

        /// <summary>
        /// Converts a long to a string
        /// </summary>
        /// <param name="longObj"></param>
        /// <returns></returns>
        public static string Serialize(this long longObj)
        {
            return longObj.ToString();
        }

        /// <summary>
        /// Converts a string to a long
        /// </summary>
        /// <param name="longStr"></param>
        /// <returns></returns>
        public static long DeserializeLong(string longStr)
        {
            long l = 0;
            long.TryParse(longStr, out l);

            return l;
        }

        /// <summary>
        /// Converts a double to a string
        /// </summary>
        /// <param name="doubleObj"></param>
        /// <returns></returns>
        public static string Serialize(this double doubleObj)
        {
            // Invariant culture always uses '.' as the decimal point, for example 1.5 becomes
            // "1.5" whatever the machine locale.
            return doubleObj.ToString(CultureInfo.InvariantCulture);
        }

        public static double DeserializeDouble(string doubleStr)
        {
            double d = 0.0;
            // A comma in the text switches parsing to the current culture. NumberStyles.Float has
            // no thousands separators, so "1,5" parses as 1.5 only where ',' is the decimal
            // separator; elsewhere it fails and gives 0. A null string throws at Contains.
            if (doubleStr.Contains(","))
            {
                double.TryParse(doubleStr, NumberStyles.Float, CultureInfo.CurrentCulture.NumberFormat, out d);
            }
            else
            {
                double.TryParse(doubleStr, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out d);
            }

            return d;
        }

        public static bool DeserializeDouble(string doubleStr, double defaultValue, out double value)
        {
            // Callers test the returned success flag before applying any scaling. The out value
            // comes straight from TryParse, which sets it to 0 when parsing fails.
            value = defaultValue;
            bool res;
            if (doubleStr.Contains(","))
            {
                res = double.TryParse(doubleStr, NumberStyles.Float, CultureInfo.CurrentCulture.NumberFormat, out value);
            }
            else
            {
                res = double.TryParse(doubleStr, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out value);
            }

            return res;
        }

        public static string Serialize(this float floatObj)
        {
            // Same invariant-culture rule as the double overload.
            return floatObj.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a string to a float
        /// </summary>
        /// <param name="floatStr"></param>
        /// <returns></returns>
        public static float DeserializeFloat(string floatStr)
        {
            float f = 0.0f;
            // Same comma rule as DeserializeDouble: a comma switches parsing to the current
            // culture, otherwise invariant culture is used. Failure gives 0, and a null string
            // throws.
            if (floatStr.Contains(","))
            {
                float.TryParse(floatStr, NumberStyles.Float, CultureInfo.CurrentCulture.NumberFormat, out f);
            }
            else
            {
                float.TryParse(floatStr, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out f);
            }

            return f;
        }
        /// <summary>
        /// Converts a string to a float
        /// </summary>
        /// <param name="floatStr"></param>
        /// <returns></returns>
        public static bool DeserializeFloat(string floatStr, float defaultValue, out float value)
        {
            // Returns whether parsing succeeded, like the double overload; the out value is set by
            // TryParse.
            value = defaultValue;
            bool res;
            if (floatStr.Contains(","))
            {
                res = float.TryParse(floatStr, NumberStyles.Float, CultureInfo.CurrentCulture.NumberFormat, out value);
            }
            else
            {
                res = float.TryParse(floatStr, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out value);
            }

            return res;
        }

        /// <summary>
        /// Converts a timespan to a string
        /// </summary>
        /// <param name="timeSpanObj"></param>
        /// <returns></returns>
        public static string Serialize(this TimeSpan timeSpanObj)
        {
            // MinValue is written as "0". Every other value is written as total seconds, for
            // example 90 seconds becomes "90" and 1.5 seconds becomes "1.5".
            if (timeSpanObj == TimeSpan.MinValue)
            {
                return "0";
            }

            return Serialize(timeSpanObj.TotalSeconds);
        }

        /// <summary>
        /// Converts a string to a timespan
        /// </summary>
        /// <param name="timeSpanStr"></param>
        /// <returns></returns>
        public static TimeSpan DeserializeTimeSpan(this string timeSpanStr)
        {
            // Blank text gives TimeSpan.Zero. Other text is read as seconds, using the same comma
            // rule as DeserializeDouble.
            if (string.IsNullOrWhiteSpace(timeSpanStr))
            {
                return TimeSpan.Zero;
            }

            return TimeSpan.FromSeconds(DeserializeDouble(timeSpanStr));
        }

        /// <summary>
        /// Converts a DateTime to a string
        /// </summary>
        /// <param name="dateTimeObj"></param>
        /// <returns></returns>
        public static string Serialize(this DateTime? dateTimeObj)
        {
            if (!dateTimeObj.HasValue)
            {
                return string.Empty;
            }

            DateTime time = dateTimeObj.Value;
            // Converted to UTC and given a literal "+00:00" suffix. A value whose Kind is
            // Unspecified is treated as local time by ToUniversalTime.
            return time.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss+00:00");
        }

		/// <summary>
		/// Converts a DateTime to a UTC datetime string
		/// </summary>
		/// <param name="dateTimeObj"></param>
		/// <returns></returns>

		public static string SerializeDateTime(this DateTime dateTimeObj)
		{
			DateTime time = dateTimeObj;
			// Same UTC format as the nullable overload, for a value that is always present.
			return time.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss+00:00");
		}

		public static string ConvertTimeZoneAbbrToOffset(string timezonestring )
		{
			// Empty text, or text already starting with a sign, is taken as a numeric offset and
			// returned as it is. A null string throws.
			if ( timezonestring.Length <= 0 || timezonestring[ 0 ] == '+' || timezonestring[ 0 ] == '-' )
				return timezonestring;

			string upperTimeZoneString = timezonestring.ToUpper();
			// UTC maps to "+0", while GMT and WET below map to "+0000".
			if ( upperTimeZoneString == "UTC" )
				return "+0";

			// Only exact abbreviations match after upper-casing, so surrounding spaces prevent a
			// match. Unknown text is returned unchanged for DateTime.TryParse to deal with.
			switch ( upperTimeZoneString )
			{
				case "AST":		return "-0400";
				case "EDT":		return "-0400";
				case "EST":		return "-0500";
				case "CDT":		return "-0500";
				case "CST":		return "-0600";
				case "MDT":		return "-0600";
				case "MST":		return "-0700";
				case "PDT":		return "-0700";
				case "PST":		return "-0800";
				case "AKDT":	return "-0800";
				case "AKST":	return "-0900";
				case "HADT":	return "-0900";
				case "HAST":	return "-1000";
				case "SDT":		return "-1000";
				case "SST":		return "-1100";
				case "CHST":	return "+1000";
				case "GMT":		return "+0000";
				case "WET":		return "+0000";
				case "BST":		return "+0100";
				case "CET":		return "+0100";
				case "IST":		return "+0100";
				case "WEST":	return "+0100";
				case "CEST":	return "+0200";
				case "MESZ":	return "+0200";
				case "EET":		return "+0200";
				case "EEST":	return "+0300";
				case "SAMT":	return "+0400";
				case "MSK":		return "+0400";
				case "MSD":		return "+0400";
				case "KUYT":	return "+0400";
				default:		break;
			}

			return timezonestring;
		}

        /// <summary>
        /// Converts a string to a DateTime
        /// </summary>
        /// <param name="dateTimeStr"></param>
        /// <returns></returns>
        public static DateTime DeserializeDateTime(string dateTimeStr)
        {
			// Find the timezone. It will be everything beyond where the end of the format string is expected to be.
			const int expectedFormatLength = 19; // see yyyy-MM-ddTHH:mm:ss 19 chars
			// Anything after the 19-character date and time is treated as the zone. For example
			// "yyyy-MM-ddTHH:mm:ssEST" becomes "yyyy-MM-ddTHH:mm:ss-0500" before parsing. A null
			// string throws.
			if ( dateTimeStr.Length > expectedFormatLength )
			{
				string format =		dateTimeStr.Substring( 0, expectedFormatLength);
				string timezone =	dateTimeStr.Substring( expectedFormatLength );

				timezone =  ConvertTimeZoneAbbrToOffset( timezone );
				dateTimeStr = format + timezone;
			}

			DateTime dt = DateTime.Now;
			// On failure TryParse sets dt to DateTime.MinValue, replacing the DateTime.Now
			// initializer. With AssumeLocal, text without an offset is taken as local time, and
			// text with an offset is converted to local time.
			DateTime.TryParse( dateTimeStr, null, DateTimeStyles.AssumeLocal, out dt );
			return dt;
			
		}

        /// <summary>
        /// Converts a string to a DateTime?
        /// </summary>
        /// <param name="dateTimeStr"></param>
        /// <returns></returns>
        public static DateTime? DeserializeDateTimeOrNull(this string dateTimeStr)
        {
            // Blank text gives null instead of a date.
            if (string.IsNullOrWhiteSpace(dateTimeStr))
            {
                return null;
            }

			// Find the timezone. It will be everything beyond where the end of the format string is expected to be.
			const int expectedFormatLength = 19; // see yyyy-MM-ddTHH:mm:ss 19 chars
			if ( dateTimeStr.Length > expectedFormatLength )
			{
				string format =		dateTimeStr.Substring( 0, expectedFormatLength);
				string timezone =	dateTimeStr.Substring( expectedFormatLength );

				timezone = ConvertTimeZoneAbbrToOffset( timezone );
				dateTimeStr = format + timezone;
			}

			DateTime dt = DateTime.Now;
			// Same zone handling as DeserializeDateTime, but a parse failure gives null instead of
			// DateTime.MinValue.
			if ( !DateTime.TryParse( dateTimeStr, null, DateTimeStyles.AssumeLocal, out dt ) )
				return null;
			
			return dt;
        }

        public static string Serialize(this System.Windows.Media.Color colorObj, bool includeAlpha = true)
        {
            string colorStr;
            if (includeAlpha)
            {
                // Each channel is divided by 255 and formatted with the current culture, for
                // example R=255 and A=255 become "1" and G=128 becomes about 0.502. Under a
                // culture with ',' as the decimal separator, the fractions are written with
                // commas.
                colorStr = string.Format("{0} {1} {2} {3}", colorObj.R / 255.0, colorObj.G / 255.0, colorObj.B / 255.0, colorObj.A / 255.0);
            }
            else
            {
                colorStr = string.Format("{0} {1} {2}", colorObj.R / 255.0, colorObj.G / 255.0, colorObj.B / 255.0);
            }

            return colorStr;
        }

        public static System.Windows.Media.Color DeserializeMediaColor(string colorStr)
        {
            if (string.IsNullOrEmpty(colorStr))
            {
                // Null or empty text gives opaque white.
                return Colors.White;
            }

            System.Windows.Media.Color newColor = new System.Windows.Media.Color();

            // Four space-separated numbers; the '.' in the pattern is unescaped, so any single
            // character is allowed between the integer and fraction digits. Text that does not
            // match leaves default(Color), whose channels are all 0.
            Regex reg = new Regex(@"(?<red>\d+.?\d*) (?<green>\d+.?\d*) (?<blue>\d+.?\d*) (?<alpha>\d+.?\d*)");
            Match match = reg.Match(colorStr);
            if (match.Success)
            {
                double redValue = 0;
                double.TryParse(match.Groups["red"].Value, out redValue);
                // Parsed with the current culture, then scaled and truncated. For example 1 gives
                // 255, 0.5 gives 127 (127.5 truncated), and 0 gives 0.
                byte red = (byte)(redValue * 255);

                double greenValue = 0;
                double.TryParse(match.Groups["green"].Value, out greenValue);
                byte green = (byte)(greenValue * 255);

                double blueValue = 0;
                double.TryParse(match.Groups["blue"].Value, out blueValue);
                byte blue = (byte)(blueValue * 255);

                double alphaValue = 0;
                double.TryParse(match.Groups["alpha"].Value, out alphaValue);
                byte alpha = (byte)(alphaValue * 255);

                newColor = System.Windows.Media.Color.FromArgb(alpha, red, green, blue);
            }

            return newColor;
        }

        public static string Serialize(this System.Drawing.Color colorObj, bool includeAlpha = true)
        {
            string colorStr;
            if(includeAlpha)
            {
                colorStr = string.Format("{0} {1} {2} {3}", colorObj.R / 255.0, colorObj.G / 255.0, colorObj.B / 255.0, colorObj.A / 255.0);
            }
            else
            {
                colorStr = string.Format("{0} {1} {2}", colorObj.R / 255.0, colorObj.G / 255.0, colorObj.B / 255.0);
            }

            return colorStr;
        }

        public static System.Drawing.Color DeserializeDrawingColor(string colorStr)
        {
            // Unlike DeserializeMediaColor, empty text is not special-cased. A non-matching string
            // returns default(Color), and a null one makes Regex.Match throw.
            System.Drawing.Color newColor = new System.Drawing.Color();

            Regex reg = new Regex(@"(?<red>\d+.?\d*) (?<green>\d+.?\d*) (?<blue>\d+.?\d*) (?<alpha>\d+.?\d*)");
            Match match = reg.Match(colorStr);
            if (match.Success)
            {
                double r = 0, g = 0, b = 0, a = 0;

                double.TryParse(match.Groups["red"].Value, out r);
                double.TryParse(match.Groups["green"].Value, out g);
                double.TryParse(match.Groups["blue"].Value, out b);
                double.TryParse(match.Groups["alpha"].Value, out a);

                byte red, green, blue, alpha;
                // If any of red, green or blue exceeds 1, all four numbers are taken as 0–255
                // values. For example "128 64 32 1" gives alpha 1, not 255, while "0.5 0.5 0.5 1"
                // gives 127, 127, 127 and 255.
                if (r > 1.0 || g > 1.0 || b > 1.0)
                {
                    red = (byte)r;
                    green = (byte)g;
                    blue = (byte)b;
                    alpha = (byte)a;
                }
                else
                {
                    red = (byte)(r * 255);
                    green = (byte)(g * 255);
                    blue = (byte)(b * 255);
                    alpha = (byte)(a * 255);
                }

                newColor = System.Drawing.Color.FromArgb(alpha, red, green, blue);
            }

            return newColor;
        }

        public static string Serialize(this char? charObj)
        {
            string charStr = string.Empty;
            if (charObj.HasValue)
            {
                charStr = charObj.Value.ToString();
            }

            return charStr;
        }

        public static char? DeserializeChar(string charStr)
        {
            if (string.IsNullOrEmpty(charStr))
            {
                return null;
            }

            // Only the first character is kept, for example "ab" gives 'a'.
            return char.Parse(charStr.Substring(0, 1));
        }

        public static string Serialize(this bool boolObj)
        {
            if (boolObj)
            {
                return "true";
            }

            return "false";
        }

        public static bool DeserializeBool(string boolStr)
        {
            if (string.IsNullOrWhiteSpace(boolStr))
            {
                return false;
            }

            string boolIgnoreCaseStr = boolStr.ToLower();
            // After lower-casing, only "1", "yes", "true" and "1e0" are true. Every other value,
            // including "2" and "on", is false.
            if (boolIgnoreCaseStr == "1" || boolIgnoreCaseStr == "yes" || boolIgnoreCaseStr == "true" || boolIgnoreCaseStr == "1e0")
            {
                return true;
            }

            return false;
        }

        public static string SerializePlayRate(double playRate)
        {
            // Rates are stored as fractions of 100, for example 100 becomes "1" and 50 becomes
            // "0.5".
            string strPlayRate = (playRate / 100).Serialize();
            return strPlayRate;
        }

        public static double DeserializePlayRate(string strPlayRate)
        {
            double playRate;
            // Only a successful parse is scaled back, for example "0.5" gives 50. A failed parse
            // is returned unscaled as TryParse left it.
            if (DeserializeDouble(strPlayRate, 100, out playRate))
            {
                playRate *= 100;
            }
            return playRate;
        }

        public static string SerializeAudioVolume(float audioVolume)
        {
            // Stored as a fraction of 100, the same way as the play rate.
            string strAudioVolume = (audioVolume / 100).Serialize();
            return strAudioVolume;
        }

        public static float DeserializeAudioVolume(string strAudioVolume)
        {
            float audioVolume;
            // Scaled back by 100 only when parsing succeeds, for example "0.8" gives 80.
            if (DeserializeFloat(strAudioVolume, 100, out audioVolume))
            {
                audioVolume *= 100;
            }
            return audioVolume;
        }

        public static string SerializeScaleFactor(float scaleFactor)
        {
            // Stored as a fraction of 100, the same way as the play rate.
            string strScaleFactor = (scaleFactor / 100).Serialize();
            return strScaleFactor;
        }

        public static float DeserializeScaleFactor(string strScaleFactor)
        {
            float scaleFactor;
            // Scaled back by 100 only when parsing succeeds, for example "1.5" gives 150.
            if (DeserializeFloat(strScaleFactor, 100, out scaleFactor))
            {
                scaleFactor *= 100;
            }
            return scaleFactor;
        }

        public static string SerializeBrightnessFactor(double brightness)
        {
            // Brightness is stored unscaled, unlike the other picture factors.
            string strBrightness = brightness.Serialize();
            return strBrightness;
        }

        public static double DeserializeBrightnessFactor(string brightnessValue)
        {
            double value = DeserializeDouble(brightnessValue);
            return value;
        }

        public static string SerializeContrastFactor(double contrast)
        {
            // Stored with an offset of one, so 0 is written as "1" and -0.5 as "0.5".
            contrast += 1;
            string strContrast = contrast.Serialize();
            return strContrast;
        }

        public static double DeserializeContrastFactor(string contrastValue)
        {
            double value = 0;
            // Removes the offset of one only after a successful parse, for example "1.25" gives
            // 0.25.
            if (DeserializeDouble(contrastValue, 0, out value))
            {
                value -= 1;
            }

            return value;
        }

        public static string SerializeSaturationFactor(double saturation)
        {
            // Stored with an offset of one, the same as contrast.
            saturation += 1;
            string strSaturation = saturation.Serialize();
            return strSaturation;
        }

        public static double DeserializeSaturationFactor(string saturationValue)
        {
            double value = 0;
            // Removes the offset of one only after a successful parse, the same as contrast.
            if (DeserializeDouble(saturationValue, 0, out value))
            {
                value -= 1;
            }

            return value;
        }

        public static string SerializeHueFactor(double hue)
        {
            // Stored doubled, so 0.25 is written as "0.5".
            hue *= 2.0;
            string strHue = hue.Serialize();
            return strHue;
        }

        public static double DeserializeHueFactor(string hueValue)
        {
            double value = 0;
            if (DeserializeDouble(hueValue, 0, out value))
            {
                // Halved only after a successful parse, for example "0.5" gives 0.25.
                value /= 2.0;
            }

            return value;
        }

        public static string SerializeBibleName(string bibleName)
        {
            // Appends the ".db3" extension to the stored name.
            return bibleName + ".db3";
        }

        public static string DeserializeBibleName(string bibleName)
        {
            // GetFileNameWithoutExtension also drops any directory part, so "dir\Name.db3" gives
            // "Name".
            return Path.GetFileNameWithoutExtension(bibleName);
        }

        public static string SerializeFilePath(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                // Percent-escapes every reserved character, for example "C:\a b.mp4" becomes
                // "C%3A%5Ca%20b.mp4". A null input is returned as "".
                filePath = Uri.EscapeDataString(filePath);
            }

            return filePath ?? "";
        }

        public static string DeserializeFilePath(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                // Reverses the escaping. A null input is returned as null, unlike
                // SerializeFilePath.
                filePath = Uri.UnescapeDataString(filePath);
            }

            return filePath;
        }

        public static string Serialize(this System.Windows.Point point)
        {
            // Same "{x, y}" form as the shadow offset; the doubled braces in the format string
            // produce the literal braces.
            string serializedPoint = string.Format("{{{0}, {1}}}", Serialize(point.X), Serialize(point.Y));
            return serializedPoint;
        }

        public static string Serialize(this PointF point)
        {
            string serializedPoint = string.Format("{{{0}, {1}}}", Serialize(point.X), Serialize(point.Y));
            return serializedPoint;
        }

        public static string Serialize(this SizeF size)
        {
            string serializedPoint = string.Format("{{{0}, {1}}}", Serialize(size.Width), Serialize(size.Height));
            return serializedPoint;
        }

        public static string SerializeRectPoints(System.Windows.Point point1, System.Windows.Point point2)
        {
            // Two points nested as "{{x1, y1}, {x2, y2}}", the form DeserializeRectPoints parses.
            string serializedPoint = string.Format("{{{{{0}, {1}}}, {{{2}, {3}}}}}", Serialize(point1.X), Serialize(point1.Y), Serialize(point2.X), Serialize(point2.Y));
            return serializedPoint;
        }

        public static System.Windows.Point DeserializePoint(string offset)
        {
            System.Windows.Point point = new System.Windows.Point(0, 0);

            if (string.IsNullOrEmpty(offset))
            {
                return point;
            }

            // Same number pattern as the shadow regex. Values are parsed as float, so a stored
            // double comes back with float precision. Non-matching text gives (0, 0).
            Regex reg = new Regex(@"\{(?<xoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<yoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}");
            Match match = reg.Match(offset);
            if (match.Success)
            {
                float xoffset = DeserializeFloat(match.Groups["xoffset"].Value);
                float yoffset = DeserializeFloat(match.Groups["yoffset"].Value);

                point.X = xoffset;
                point.Y = yoffset;
            }            

            return point;
        }


        public static PointF DeserializePointF(string offset)
        {
            PointF point = new PointF(0, 0);

            if (string.IsNullOrEmpty(offset))
            {
                return point;
            }

            Regex reg = new Regex(@"\{(?<xoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<yoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}");
            Match match = reg.Match(offset);
            if (match.Success)
            {
                // Parsed with the same pattern as DeserializePoint; a non-matching string leaves
                // the point at (0, 0).
                float xoffset = DeserializeFloat(match.Groups["xoffset"].Value);
                float yoffset = DeserializeFloat(match.Groups["yoffset"].Value);

                point.X = xoffset;
                point.Y = yoffset;
            }

            return point;
        }
        

        public static SizeF DeserializeSizeF(string size)
        {
            SizeF sizeF = new SizeF(0, 0);

            if (string.IsNullOrEmpty(size))
            {
                return sizeF;
            }

            Regex reg = new Regex(@"\{(?<xoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<yoffset>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}");
            Match match = reg.Match(size);
            if (match.Success)
            {
                // Parsed with the same pattern as DeserializePoint; the first number becomes the
                // width and the second the height, and a non-matching string leaves the size at 0
                // by 0.
                float xoffset = DeserializeFloat(match.Groups["xoffset"].Value);
                float yoffset = DeserializeFloat(match.Groups["yoffset"].Value);

                sizeF.Width = xoffset;
                sizeF.Height = yoffset;
            }

            return sizeF;
        }

        public static System.Windows.Point[] DeserializeRectPoints(string size)
        {
            // Two zero points are returned when the text is empty or does not match.
            System.Windows.Point[] points = new System.Windows.Point[2];
            points[0] = new System.Windows.Point();
            points[1] = new System.Windows.Point();

            if (string.IsNullOrEmpty(size))
            {
                return points;
            }

            // Expects exactly "{{left, top}, {right, bottom}}" with single spaces after the
            // commas.
            Regex reg = new Regex(@"\{\{(?<left>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<top>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}, \{(?<right>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?), (?<bottom>[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?)\}\}");
            Match match = reg.Match(size);
            if (match.Success)
            {
                double left = DeserializeDouble(match.Groups["left"].Value);
                double top = DeserializeDouble(match.Groups["top"].Value);
                double right = DeserializeDouble(match.Groups["right"].Value);
                double bottom = DeserializeDouble(match.Groups["bottom"].Value);

                points[0].X = left;
                points[0].Y = top;
                points[1].X = right;
                points[1].Y = bottom;
            }

            return points;
        }

        public static string SerializePro5ImageOffset(double x, double y)
        {
            // Each coordinate is divided by 100 and the two are joined with '@', for example (50,
            // -25) becomes "0.5@-0.25".
            string serializedPoint = Serialize(x / 100.0) + "@" + Serialize(y / 100.0);
            return serializedPoint;
        }

        public static System.Windows.Point DeserializePro5ImageOffset(string offSetValue)
        {
            System.Windows.Point point = new System.Windows.Point();
            // An '@' at position 0 or a missing '@' leaves (0, 0). Text after a second '@' is
            // ignored, and an empty half parses as 0. A null string throws.
            if (offSetValue.Length > 0 && offSetValue.IndexOf("@", StringComparison.CurrentCulture) > 0)
            {
                string[] splits = offSetValue.Split(new char[] { '@' });

                point.X = DeserializeDouble(splits[0]) * 100;
                point.Y = DeserializeDouble(splits[1]) * 100;
            }

            return point;
        }

        public static string SerializeScaleBehavior(RVScaleBehavior scaleValue)
        {
            // Codes 0–3 in enum order. Unknown values are written as "0", which reads back as
            // ScaleToFit.
            switch (scaleValue)
            {
                case RVScaleBehavior.ScaleToFit:
                    return "0";
                case RVScaleBehavior.ScaleToFill:
                    return "1";
                case RVScaleBehavior.CustomFit:
                    return "2";
                case RVScaleBehavior.StretchToFill:
                    return "3";
                default:
                    return "0";
            }
        }

        public static RVScaleBehavior DeserializeScaleBehavior(string strScaleValue)
        {
            // Unknown codes read back as ScaleToFit.
            switch (strScaleValue)
            {
                case "0":
                    return RVScaleBehavior.ScaleToFit;
                case "1":
                    return RVScaleBehavior.ScaleToFill;
                case "2":
                    return RVScaleBehavior.CustomFit;
                case "3":
                    return RVScaleBehavior.StretchToFill;
                default:
                    return RVScaleBehavior.ScaleToFit;
            }
        }

        public static string SerializeAudioType(string audioTypeValue)
        {
            string audioValue = string.Empty;
            // Matching ignores case. Any other name gives an empty string, and a null string
            // throws at ToLower.
            audioTypeValue = audioTypeValue.ToLower();
            switch (audioTypeValue)
            {
                case "audiotrack":
                    audioValue = "0";
                    break;
                case "soundeffect":
                    audioValue = "1";
                    break;
            }

            return audioValue;
        }

        public static string DeserializeAudioType(string audioTypeValue)
        {
            string strAudioType = string.Empty;
            // Codes other than "0" and "1" give an empty string; a null string throws at ToLower.
            audioTypeValue = audioTypeValue.ToLower();
            switch (audioTypeValue)
            {
                case "0":
                    strAudioType = "AudioTrack";
                    break;
                case "1":
                    strAudioType = "SoundEffect";
                    break;
            }

            return strAudioType;
        }

        public static string SerializePlaybackBehavior(string playbackBehaviourValue)
        {
            string playbackBehaviourStrValue = string.Empty;
            // Matching ignores case. Any name not listed, including "stop", is written as "0",
            // which DeserializePlaybackBehavior reads as Stop in the default numbering.
            playbackBehaviourValue = playbackBehaviourValue.ToLower();
            switch (playbackBehaviourValue)
            {
                case "loop":
                    playbackBehaviourStrValue = "1";
                    break;
                case "next":
                    playbackBehaviourStrValue = "2";
                    break;
                case "gotoselection":
                    playbackBehaviourStrValue = "3";
                    break;
                case "softloop":
                    playbackBehaviourStrValue = "4";
                    break;
                default:
                    playbackBehaviourStrValue = "0";
                    break;
            }

            return playbackBehaviourStrValue;
        }

        public static string DeserializePlaybackBehavior(string playbackBehaviourValue, RVSerializerInfo si = null)
        {
            string strPlaybackBehaviourStrValue = string.Empty;
            playbackBehaviourValue = playbackBehaviourValue.ToLower();
            // Files from Windows builds 1 to 6014 use a numbering shifted down by one (0 Loop, 1
            // Next, 2 GoToSelection). In both numberings "4" is SoftLoop and every unlisted code
            // is Stop.
            if (si != null && si.IsWindows && si.BuildNumber > 0 && si.BuildNumber <= 6014)
            {
                if (playbackBehaviourValue == "4")
                {
                    strPlaybackBehaviourStrValue = "SoftLoop";
                }
                else
                {
                    switch (playbackBehaviourValue)
                    {
                        case "0":
                            strPlaybackBehaviourStrValue = "Loop";
                            break;
                        case "1":
                            strPlaybackBehaviourStrValue = "Next";
                            break;
                        case "2":
                            strPlaybackBehaviourStrValue = "GoToSelection";
                            break;
                        default:
                            strPlaybackBehaviourStrValue = "Stop";
                            break;
                    }
                }
            }
            else
            {
                if (playbackBehaviourValue == "4")
                {
                    strPlaybackBehaviourStrValue = "SoftLoop";
                }
                else
                {
                    // This numbering matches SerializePlaybackBehavior: 0 means Stop, and 1–3 are
                    // Loop, Next and GoToSelection.
                    switch (playbackBehaviourValue)
                    {
                        case "1":
                            strPlaybackBehaviourStrValue = "Loop";
                            break;
                        case "2":
                            strPlaybackBehaviourStrValue = "Next";
                            break;
                        case "3":
                            strPlaybackBehaviourStrValue = "GoToSelection";
                            break;
                        default:
                            strPlaybackBehaviourStrValue = "Stop";
                            break;
                    }
                }
            }

            return strPlaybackBehaviourStrValue;
        }
        
        public static string SerializeLoopBehavior(string loopBehaviourValue, bool pro6)
        {
            string loopBehaviourStrValue = string.Empty;
            loopBehaviourValue = loopBehaviourValue.ToLower();
            // The two layouts differ. Without pro6 the codes are loop 0, gotonext 1, stop 2. With
            // pro6 they are loop 0, next 1, gotoselection 2, stop 3. A name valid only in the
            // other layout falls back to "0". A null string throws.
            if (!pro6)
            {
                switch (loopBehaviourValue)
                {
                    case "loop":
                        loopBehaviourStrValue = "0";
                        break;
                    case "gotonext":
                        loopBehaviourStrValue = "1";
                        break;
                    case "stop":
                        loopBehaviourStrValue = "2";
                        break;
                    default:
                        loopBehaviourStrValue = "0";
                        break;
                }
            }
            else
            {
                switch (loopBehaviourValue)
                {
                    case "loop":
                        loopBehaviourStrValue = "0";
                        break;
                    case "next":
                        loopBehaviourStrValue = "1";
                        break;
                    case "gotoselection":
                        loopBehaviourStrValue = "2";
                        break;
                    case "stop":
                        loopBehaviourStrValue = "3";
                        break;
                    default:
                        loopBehaviourStrValue = "0";
                        break;
                }
            }

            return loopBehaviourStrValue;
        }

        public static string DeserializeLoopBehavior(string loopBehaviourValue, bool pro6)
        {
            string strLoopBehaviourValue = string.Empty;
            // Reverses SerializeLoopBehavior for the same pro6 flag; unknown codes give Loop. A
            // null string throws.
            loopBehaviourValue = loopBehaviourValue.ToLower();
            if (!pro6)
            {
                switch (loopBehaviourValue)
                {
                    case "0":
                        strLoopBehaviourValue = "Loop";
                        break;
                    case "1":
                        strLoopBehaviourValue = "GoToNext";
                        break;
                    case "2":
                        strLoopBehaviourValue = "Stop";
                        break;
                    default:
                        strLoopBehaviourValue = "Loop";
                        break;
                }
            }
            else
            {
                switch (loopBehaviourValue)
                {
                    case "0":
                        strLoopBehaviourValue = "Loop";
                        break;
                    case "1":
                        strLoopBehaviourValue = "Next";
                        break;
                    case "2":
                        strLoopBehaviourValue = "GoToSelection";
                        break;
                    case "3":
                        strLoopBehaviourValue = "Stop";
                        break;
                    default:
                        strLoopBehaviourValue = "Loop";
                        break;
                }
            }

            return strLoopBehaviourValue;
        }

        public static string SerializePayloadClassName(string payloadClassNameValue)
        {
            string payloadClassNameStrValue = string.Empty;
            payloadClassNameValue = payloadClassNameValue.ToLower();
            // Only "rvdvdclip", in any case, is recognised and normalised to "RVDVDClip". Every
            // other name gives an empty string.
            switch (payloadClassNameValue)
            {
                case "rvdvdclip":
                    payloadClassNameStrValue = "RVDVDClip";
                    break;
            }

            return payloadClassNameStrValue;
        }

        public static string DeserializePayloadClassName(string payloadClassNameValue)
        {
            string strpayloadClassNameValue = string.Empty;
            payloadClassNameValue = payloadClassNameValue.ToLower();
            // Same single-name normalisation as SerializePayloadClassName.
            switch (payloadClassNameValue)
            {
                case "rvdvdclip":
                    strpayloadClassNameValue = "RVDVDClip";
                    break;
            }

            return strpayloadClassNameValue;
        }

        /// <summary>
        /// Serialize trim time points by the time scale.
        /// </summary>
        /// <param name="timePoint"></param>
        /// <param name="timeScale"></param>
        /// <returns></returns>
        public static string SerializeTimePoint(TimeSpan timePoint, int timeScale)
        {
            string timePointStr = string.Empty;
            // Converts to a count of time-scale units, truncated toward zero. For example 2.5
            // seconds with a timeScale of 600 is written as "1500".
            timePointStr = RVSerializerHelper.Serialize((int)(timePoint.TotalSeconds * timeScale));
            return timePointStr;
        }

        /// <summary>
        /// Deserialize trim time points by the time scale.
        /// </summary>
        /// <param name="timePointStr"></param>
        /// <param name="timeScale"></param>
        /// <returns></returns>
        public static TimeSpan DeserializeTimePoint(string timePointStr, int timeScale)
        {
            TimeSpan timePoint = TimeSpan.Zero;
            double timeSpan;
            if (DeserializeDouble(timePointStr, 0, out timeSpan))
            {
                // Divides by the time scale, for example "1500" with 600 gives 2.5 seconds. A
                // timeScale of 0 makes the quotient infinite or NaN, which TimeSpan.FromSeconds
                // rejects with an exception.
                timePoint = TimeSpan.FromSeconds(timeSpan / timeScale);
            }

            return timePoint;
        }

        /// <summary>
        /// Serializes the textreveal value
        /// </summary>
        /// <param name="revealType"></param>
        /// <returns></returns>
        public static string SerializeTextRevealType(TextRevealType revealType)
        {
            // Any value not listed is written as an empty string, which DeserializeRevealType
            // reads as 0.
            switch(revealType)
            {
                case TextRevealType.None:
                    return ("0");
                case TextRevealType.BulletList:
                    return ("1");
                case TextRevealType.FillInTheBlank:
                    return ("2");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Converts the value to an enum
        /// </summary>
        /// <param name="textReveal"></param>
        /// <returns></returns>
        public static TextRevealType DeserializeRevealType(string textReveal)
        {
            int i = 0;
            // Non-numeric text gives 0. Any number is cast straight to the enum without checking
            // that it is a defined member.
            int.TryParse(textReveal, out i);
            return (TextRevealType)i;
        }

        #region fields
        /// <summary>
        /// Maps an exact font name to whether GDI+ resolved it. It is static, shared by every
        /// caller, grows by one entry for each distinct name, and is read and written without a
        /// lock.
        /// </summary>
        private static Dictionary<string, bool> _hasFontNameOrFamilyCache = new Dictionary<string, bool>();
        #endregion
    }
}
