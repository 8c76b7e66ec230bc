/*
 * Reads and rewrites formatting in an RTF string by regular-expression matching rather than by
 * parsing the document: outline color and width, line leading, font size and paragraph alignment.
 * The constructor fills an in-memory list of the \red\green\blue color entries, then upgrades the
 * string to the format version in PRO_RTF_VERSION, converting a version 0 outline first. Each
 * getter scans the current string for the first matching control word every time it is read. The
 * setters append control words through match evaluators, which read the width, color index or
 * leading that the setter stored in fields just before calling Regex.Replace.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;
using ProPresenter.Common;

namespace ProPresenter.BO.Common
{
    public class RVMacRTFHelper
    {
        /// <summary>
        /// Width and 1-based color number from the latest SetOutline call, read by
        /// FontSize_MatchEvaluator while the replacement runs.
        /// </summary>
        private double _outlineWidth;
        private int _outlineColorIndex;
        
        private string _rtf;
        /// <summary>
        /// Mirrors the \red..\blue entries in the order they appear, so list index plus one is the
        /// RTF color number used by \strokec.
        /// </summary>
        private List<Color> _colorTable;
        /// <summary>
        /// Written only as a side effect of the HorizontalAlignment getter; WindowsAlignment
        /// returns it.
        /// </summary>
        private HorizontalAlignment _fhorizontalalignment;
        /// <summary>
        /// Leading from the latest SetLeading call, read by ParaDelimMatchEvaluator.
        /// </summary>
        private double _leading;

        public string RTF
        {
            get { return _rtf; }
            // Stores the string as given: the color table is not rebuilt and no version upgrade
            // runs, unlike in the constructor.
            set { _rtf = value; }
        }

        internal bool IsCocoaRtf
        {
            // True when \cocoartf appears anywhere in the string.
            get { return Regex.Match(_rtf, "\\\\cocoartf").Success; }
        }

        internal int ProRtfVersion
        {
            get
            {
                int ret = 0;
                // Reads N from \rtf1\prortfN; a string with no such stamp counts as version 0.
                Match m = Regex.Match(_rtf, @"(\\rtf1\\prortf(?<version>\d+))");
                if (m.Success)
                {
                    ret = Int32.Parse(m.Groups["version"].Value);
                }
                return ret;
            }
        }

        public Color OutlineColor
        {
            get
            {
                Color c = new Color(); //default

                // Only the first \strokec in the string is used.
                Match strokeColorMatch = Regex.Match(_rtf, @"\\strokec(?<strokeColor>-?\d+)");
                if (strokeColorMatch.Success)
                {
                    int colorIndex;
                    int.TryParse(strokeColorMatch.Groups["strokeColor"].Value, out colorIndex);

                    // Outline exists but no color
                    if (colorIndex == 0)
                    {
                        // Black is appended to the in-memory list on each such read, not to the
                        // RTF; IndexOf then finds the first black entry, so \strokec0 resolves to
                        // black.
                        _colorTable.Add(Colors.Black);
                        // Get black
                        colorIndex = _colorTable.IndexOf(Colors.Black)+1;
                    }
                    colorIndex--;  // Go from RTF's 1-based index to a 0-based index
                    // Out-of-range numbers are clamped: with three colors, \strokec5 gives index
                    // 4, clamped to 2, the last color.
                    if (colorIndex >= _colorTable.Count)
                    {
                        colorIndex = _colorTable.Count - 1;
                    }
                    else if (colorIndex < 0)
                    {
                        colorIndex = 0;
                    }
                    c = _colorTable[colorIndex];
                }

                return c;
            }
        }

        public double OutlineWidth
        {
            get
            {
                double ret = 0;
                // Only the first \strokewidth is read; SetOutline writes it negative, so Math.Abs
                // below returns a positive width either way.
                Match m = Regex.Match(_rtf, @"\\strokewidth(?<outlineWidth>-?\d+)");
                if (m.Success)
                {
                    double.TryParse(m.Groups["outlineWidth"].Value, out ret);
                    // For version 0 RTF the value is a percentage of font size in twentieths:
                    // \fs48 (24 pt) with \strokewidth60 gives 24 * 3 / 100 = 0.72. Otherwise
                    // \strokewidth-60 gives 3. With no \fs in the string FontSize is NaN, so the
                    // old-style result is NaN.
                    if (IsCocoaRtf == false && ProRtfVersion == 0)
                    {
                        // Old-style outline size specified as % of font size
                        ret = FontSize * (ret/20d) / 100d;
                    }
                    else
                    {
                        // New-stye outline size specified relative to font size
                        ret = ret/20d;
                    }
                }
                return Math.Abs(ret);
            }
        }

        public double Leading
        {
            get
            {
                double f = 0.0; // Default

                string sign = string.Empty;

                // Value is in twentieths with an optional sign: \slleading-50 gives -2.5; no match
                // gives 0.
                Match leadingMatch = Regex.Match(_rtf, @"\\slleading(?<sign>[\+-]?)(?<leading>\d+)");
                if (leadingMatch.Success)
                {
                    bool ok = double.TryParse(leadingMatch.Groups["leading"].Value, out f);
                    sign = leadingMatch.Groups["sign"].Value;
                    if (ok)
                    {
                        f = (f / 20.0);
                    }

                    if (sign.Equals("-")) 
                    {
                        f = f * -1.0;
                    }
                }

                return f;
            }
        }

        public double FontSize
        {
            get
            {
                double fontSize = Double.NaN;
                // The pattern has no leading backslash, so the first "fs" followed by digits
                // anywhere in the string matches. \fs48 is in half-points and gives 24; no match
                // gives NaN.
                Match fontSizeMatch = Regex.Match(_rtf, @"fs(?<fontsize>\d+)");
                if (fontSizeMatch.Success)
                {
                    double.TryParse(fontSizeMatch.Groups["fontsize"].Value, out fontSize);
                    fontSize = fontSize / 2;
                }
                return fontSize;
            }
        }

        public HorizontalAlignment WindowsAlignment
        {
            get
            {
                // Called only so its getter updates _fhorizontalalignment; without a \q match the
                // field keeps its last value, Left by default.
                RVHorizontalAlignment ha = HorizontalAlignment;
                return _fhorizontalalignment;
            }
        }

        public RVHorizontalAlignment HorizontalAlignment
        {
            get
            {
                RVHorizontalAlignment ha = RVHorizontalAlignment.Left;
                // Only the first \ql, \qr, \qj or \qc is used; justified maps to Stretch here but
                // to Center for Windows Forms, which has no justified value.
                Match m = Regex.Match(_rtf, @"\\q(?<hAlignChar>[lrjc])");
                if (m.Success)
                {
                    string hAlignChar = m.Groups["hAlignChar"].Value;
                    switch (hAlignChar)
                    {
                        case "l":
                            ha = RVHorizontalAlignment.Left;
                            _fhorizontalalignment = System.Windows.Forms.HorizontalAlignment.Left;
                            break;
                        case "r":
                            ha = RVHorizontalAlignment.Right;
                            _fhorizontalalignment = System.Windows.Forms.HorizontalAlignment.Right;
                            break;
                        case "j":
                            ha = RVHorizontalAlignment.Stretch;
                            _fhorizontalalignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                        case "c":
                            ha = RVHorizontalAlignment.Center;
                            _fhorizontalalignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                    }
                }
                return ha;
            }
        }

        public RVMacRTFHelper(string rtf)
        {
            _colorTable = new List<Color>();
            Initialize(rtf);
        }

        /// <summary>
        /// Order matters: the color table must exist before UpdateToV1 resolves \strokec numbers
        /// through it.
        /// </summary>
        private void Initialize(string rtf)
        {
            _rtf = rtf;
            PopulateColorTable();
            UpdateProRtfVersion();
        }

        private void UpdateProRtfVersion()
        {
            UpdateToV1();
            // The optional group lets an existing \prortfN be replaced rather than doubled; every
            // \rtf1 is rewritten to carry PRO_RTF_VERSION.
            _rtf = Regex.Replace(_rtf, @"(\\rtf1(\\prortf(?<version>\d+))?)", @"\rtf1\prortf" + PRO_RTF_VERSION);
        }

        // Changes version 0 to version 1 rtf strings.
        private void UpdateToV1()
        {
            // Runs while the string still reads as version 0, so OutlineWidth applies the old
            // percentage rule; the version stamp is written only afterward, so the rewritten
            // \strokewidth is then read as plain twentieths.
            if (ProRtfVersion < 1)
            {
                Color c = OutlineColor;
                double outlineWidth = OutlineWidth;

                SetOutline(outlineWidth, c);
            }
        }

        private void PopulateColorTable()
        {
            // Entries are added in document order, keeping list positions aligned with RTF color
            // numbers. A component that fails byte parsing, such as 300, becomes 0.
            MatchCollection colorMatchCollection = Regex.Matches(_rtf, @"\\red(?<red>\d+)\\green(?<green>\d+)\\blue(?<blue>\d+)");
            foreach (Match m in colorMatchCollection)
            {
                byte colorComponent = 0;
                byte.TryParse(m.Groups["red"].Value, out colorComponent);
                byte red = colorComponent;

                colorComponent = 0;
                byte.TryParse(m.Groups["green"].Value, out colorComponent);
                byte green = colorComponent;

                colorComponent = 0;
                byte.TryParse(m.Groups["blue"].Value, out colorComponent);
                byte blue = colorComponent;

                Color c = Color.FromRgb(red, green, blue);
                _colorTable.Add(c);
            }
        }

        public void SetOutline(double outlineWidth, Color outlineColor)
        {
            // A width of 0 leaves the string and fields unchanged, so version 0 RTF without an
            // outline gets no stroke words.
            if (outlineWidth != 0)
            {
                string colorRtfString = string.Format(@"\red{0}\green{1}\blue{2};", outlineColor.R.ToString(), outlineColor.G.ToString(), outlineColor.B.ToString());

                StringBuilder sb = new StringBuilder(_rtf);

                // A new color is appended both to the list and to the end of \colortbl, keeping
                // the two aligned; this needs an existing \colortbl with at least one \red..\blue
                // entry.
                if (!_colorTable.Contains(outlineColor))
                {
                    _colorTable.Add(outlineColor);
                    Match colorTabMatch = Regex.Match(sb.ToString(), @"(\\colortbl( )?(;)?(\\red\d+\\green\d+\\blue\d+;)+)");
                    string newColorTabString = colorTabMatch.Result(colorTabMatch.Captures[0].Value + colorRtfString);
                    
                    sb.Remove(colorTabMatch.Index, colorTabMatch.Length);
                    sb.Insert(colorTabMatch.Index, newColorTabString);
                }

                // IndexOf returns the first equal entry, plus one for RTF's 1-based color
                // numbering.
                int colorIndex = _colorTable.IndexOf(outlineColor) + 1;

                _outlineWidth = outlineWidth;
                _outlineColorIndex = colorIndex;
                
                // Font size initially specified in the RTF is half the intended point size.
                _rtf = Regex.Replace(sb.ToString(), @"fs(?<fontsize>\d+)", new MatchEvaluator(FontSize_MatchEvaluator));
            }
        }

        string FontSize_MatchEvaluator(Match match)
        {
            double outlineSize = _outlineWidth;
            // Width goes to twentieths and is truncated: 0.72 becomes 14, written as
            // \strokewidth-14 after every \fs match, together with \outl0 and the stored color
            // number.
            int strokeWidth = (int)(outlineSize * 20);
            string outlineString = string.Format(@"\outl0\strokewidth-{0}\strokec{1}", strokeWidth.ToString(), _outlineColorIndex.ToString());
            return match.Value + outlineString;
        }

        internal void SetLeading(double leading)
        {
            _leading = leading;
            StringBuilder sb = new StringBuilder(_rtf);
            // Adds \slleading after every \pard; existing \slleading words are left in place, and
            // the Leading getter reads only the first one.
            _rtf = Regex.Replace(sb.ToString(), @"\\pard(?![a-zA-Z])", new MatchEvaluator(ParaDelimMatchEvaluator));
        }

        string ParaDelimMatchEvaluator(Match match)
        {
            // Leading is written in twentieths: 2.5 becomes \slleading50. The pattern matches
            // only the \pard control word, not longer words such as \pardirnatural.
            string ret = match.Value + @"\slleading" + (_leading * 20).ToString();
            return ret;
        }




        /// <summary>
        /// Version stamped into every string by UpdateProRtfVersion; strings below version 1 have
        /// their outline converted first.
        /// </summary>
        static int PRO_RTF_VERSION = 1;
    }
}
