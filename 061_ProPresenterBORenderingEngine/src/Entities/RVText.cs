/*
 * Models a slide text element whose content lives in a WPF FlowDocument and keeps its font,
 * shadow, alignment and reveal settings in step with that document. Font edits arrive through
 * Font_PropertyChanged. It pushes each property into the current RichTextBox selection or the
 * whole document via SetFontProperty, copies it into class-wide defaults and raises change
 * notifications. Every load path (RTF, FlowDocument XAML, XML attributes, XElement) detaches the
 * font handler while it copies values, so loading does not rewrite the document. A weakly held
 * RVFormattedText is cached and must be invalidated after any document change, while rendering
 * builds a frozen copy of its own for a TextDrawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Threading;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Type;


using ProPresenter.BO.Common;
using ProPresenter.Common;
using ProPresenter.BO.Common.Preferences;

using System.Threading;
using RVFont = ProPresenter.BO.Common.RVFont;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Serialized under the RVTextElement element name. The FlowDocument is the real text store,
    /// and RVFont mirrors the formatting of that document.
    /// </summary>
    [XmlRoot(ElementName = "RVTextElement")]
    public class RVText : RVShape
    {
        #region Constants

        /// <summary>
        /// Placeholder text for new elements. When PlainText equals it exactly, the element counts
        /// as editor-only: it is not drawn when it has no fill or border, and it is exported as an
        /// empty document.
        /// </summary>
        public const string DefaultText = "Double-click to edit";

        #endregion

        #region Private Attributes

        /// <summary>
        /// One-shot range saved by SnapSelection. SetFontProperty consumes it and clears it once
        /// the document is no longer hosted in a RichTextBox.
        /// </summary>
        private TextRange _snappedTextRange;

        /// <summary>
        /// Static and shared by every text element. The IsShadowEnable setter records the last
        /// value here, and SetCurrentFontSetting applies it to new elements.
        /// </summary>
        private static bool _defaultIsShadowEnabled = false;

        private RVFont _font;
        private bool _adjustsToFit;
        private FlowDocument _document;
        private RVShadow _textShadow;
        private bool _isTextShadowEnable;
        private bool _isInEditingMode;
        private bool _processBackGround;
        private TextRevealType _textReveal;
        /// <summary>
        /// Weak cache for GetFormattedText, so the garbage collector may drop the measured text at
        /// any time. It is reset to null by InvalidateCachedFormattedText whenever the document,
        /// font or alignment changes.
        /// </summary>
        private WeakReference _cachedFormattedTextRef = null;

        #endregion

        #region Properties

        #region Public Properties

        public override string FriendlyTypeName
        {
            get
            {
                return "Text Element";
            }
        }

        /// <summary>
        /// When true, SetFontProperty applies formatting through the session's main dispatcher at
        /// Background priority instead of applying it inline.
        /// </summary>
        public bool ProcessBackGround
        {
            get
            {
                return _processBackGround;
            }
            set
            {
                _processBackGround = value;
            }
        }

        public override RVDisplayElementType Type
        {
            get
            {
                return RVDisplayElementType.Text;
            }
        }

        /// <summary>
        /// Both alignments start centred. The horizontal value reaches the document only through
        /// the HorizontalAlignment setter or InitializeDocument.
        /// </summary>
        private RVHorizontalAlignment _horizontalAlignment = RVHorizontalAlignment.Center;
        private RVVerticalAlignment _verticalAlignment = RVVerticalAlignment.Center;


        public override IRVDisplaySlide Slide
        {
            get
            {
                return base.Slide;
            }
            set
            {
                // Only a real change of slide updates the font. The font's CurrentResolution
                // tracks the slide size, and a null slide leaves it at an empty (zero-sized)
                // rectangle.
                if (base.Slide != value)
                {
                    base.Slide = value;
                    System.Drawing.RectangleF resolution = System.Drawing.RectangleF.Empty;
                    // The closures write the slide size into the local rectangle before assigning
                    // it to the font, so the font always receives a complete width and height
                    // pair.
                    if (Slide != null)
                        RVFlowDocumentHelper.DispatchIfRequired(this.Document, () => { resolution.Width = Slide.Width; resolution.Height = Slide.Height; _font.CurrentResolution = resolution; });
                    else
                        RVFlowDocumentHelper.DispatchIfRequired(this.Document,() => { _font.CurrentResolution = resolution; });
                }
            }
        }
		
		/// <summary>
		/// Text with all formatting removed, taken from the document. It is an empty string while
		/// no document exists.
		/// </summary>
		public string PlainText
		{
			get
			{
				string plainText = string.Empty;
				if(_document != null)
				{
					plainText = RVBOHelper.GetPlainText(_document);
					// Only leading and trailing CR/LF characters are trimmed. Inner line breaks
					// stay, and TextWords and the reveal logic rely on them.
					plainText = plainText.Trim(new char[] { '\r', '\n' });// If rtf left a newline, remove it.
				}
				return plainText;
			}
			set
			{
				// The old value must be read before the document is rebuilt, so the change
				// notification can carry both values.
				string oldValue = this.PlainText;
				Document.Dispatcher.Invoke(() =>
				{
					// InitializeDocument creates a document when none exists, and otherwise
					// reformats the existing one with the new text via RVBOHelper.FormatText.
					this.InitializeDocument(value, true);
				});
				this.OnPropertyChanged("PlainText", oldValue, value, !this.IsInEditingMode);
				// With AdjustsToFit on, the box height is refitted to the new text once the
				// document has changed.
				RVBOHelper.DispatchIfRequired(() => { ResizeIfAdjustToFit(); });
			}
		}

        [DataMember(Order = 1)]
        public string RTF
        {
            get
            {
                string rtf = string.Empty;
                if (_document != null)
                {
                    // The range covers the whole document, so the RTF includes every paragraph.
                    // Saving into a memory stream and reading it back turns the RTF into a string.
                    TextRange range = new TextRange(_document.ContentStart, _document.ContentEnd);
                    if (range.CanSave(DataFormats.Rtf))
                    {
                        using (System.IO.MemoryStream buffer = new System.IO.MemoryStream())
                        {
                            range.Save(buffer, DataFormats.Rtf);
                            // The stream must be rewound after Save; otherwise the reader would
                            // start at the end and return an empty string.
                            buffer.Seek(0, System.IO.SeekOrigin.Begin);
                            using (System.IO.StreamReader reader = new System.IO.StreamReader(buffer))
                            {
                                rtf = reader.ReadToEnd();
                            }
                        }
                    }
                }
                return rtf;
            }
            set
            {
                // RTF is loaded only into an existing document that has no blocks yet. A null
                // value, a missing document or a document that already has content leaves
                // everything unchanged.
                if (value != null)
                {
                    if (_document != null)
                    {
                        if (_document.Blocks.Count == 0)
                        {
                            string rtf = value;
                            TextRange range = new TextRange(_document.ContentStart, _document.ContentEnd);
                            if (range.CanLoad(DataFormats.Rtf) && !string.IsNullOrEmpty(rtf))
                            {
                                byte[] byteArray = Encoding.ASCII.GetBytes(rtf);
                                using (System.IO.MemoryStream buffer = new System.IO.MemoryStream(byteArray))
                                {
                                    RVBOHelper.DispatchIfRequired(() =>
                                    {
                                        range.Load(buffer, DataFormats.Rtf);
                                    });
                                }
                                // -- process the font
                                _font.PropertyChanged -= Font_PropertyChanged;
                                RVMacRTFHelper rtfHelper = new RVMacRTFHelper(rtf);
                                this.Font.OutlineWidth = rtfHelper.OutlineWidth;
                                this.Font.OutlineColor = rtfHelper.OutlineColor;
								this.Font.Size = rtfHelper.FontSize;
                                // HorizontalAlignment still runs its own setter, so alignment is
                                // applied to the document when NotifyFurther is set.
                                this.HorizontalAlignment = rtfHelper.HorizontalAlignment;
                                _font.PropertyChanged += Font_PropertyChanged;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans for hexadecimal character references ("&amp;#x" plus one or two hex digits and
        /// ';') and drops any whose code point XmlConvert.IsXmlChar rejects, so XamlReader can
        /// parse the rest. Only uppercase hex digits are checked. Example: "&amp;#x1;" gives ss
        /// "1;", padded to "01" with replaceLength 5; 0x01 is not an XML character, so those five
        /// characters are removed.
        /// </summary>
        private String TerribleWayToFixBadXAMLValueCharacters(string xaml)
        {
            if (xaml != null)
            {
                try
                {
                    int idx = 0;
                    while (idx < xaml.Length)
                    {
                        // After a removal idx stays where it was, because the following text has
                        // shifted into that position. After a kept or skipped reference idx moves
                        // past it.
                        idx = xaml.IndexOf("&#x", idx);
                        if (idx < 0 || idx >= xaml.Length)
                            break;
                        // A reference too close to the end makes Substring throw. The outer catch
                        // then returns the text as filtered up to that point.
                        var ss = xaml.Substring(idx + 3, 2);
                        if (ss.Length != 2)
                        {
                            break;
                        }

                        // Six characters covers "&#x", two digits and ';'. A single-digit
                        // reference is five characters long and is padded with a leading zero
                        // before conversion.
                        int replaceLength = 6;
                        if (ss[1] == ';')
                        {
                            ss = "0" + ss[0];
                            replaceLength = 5;
                        }

						if (ss[0] >= '0' && ss[0] <= '9' || ss[0] >= 'A' && ss[0] <= 'F')
						{
							if (ss[1] >= '0' && ss[1] <= '9' || ss[1] >= 'A' && ss[1] <= 'F')
							{
								try
								{
									// make sure the hex value is convertable...
									int val = Convert.ToInt32(ss, 16);
									// Convert.ToChar throws for values outside the char range, and
									// the inner catch just skips such a reference.
									if (!System.Xml.XmlConvert.IsXmlChar(Convert.ToChar(val)))
									{
										xaml = xaml.Substring(0, idx) + xaml.Substring(idx + replaceLength);
									}
									else
										idx += replaceLength;
								}
								catch
								{
                                    idx += replaceLength;
                                }
							}
							else
								idx += replaceLength;
						}
						else
							idx += replaceLength;
                    } // end while
                }
                catch { }
            }
            return xaml;
        }

        /// <summary>
        /// XAML form of the whole FlowDocument, used for equality checks and for change detection
        /// in Font_PropertyChanged.
        /// </summary>
        [DataMember]
        public string FormattedText
        {
            get
            {
                string xaml = string.Empty;
                if (_document != null)
                {
                    // XamlWriter.Save has to run on the thread that owns the FlowDocument. From
                    // any other thread the call is marshalled through the document's Dispatcher
                    // and waits for the result.
                    if (_document.Dispatcher != null && System.Threading.Thread.CurrentThread != _document.Dispatcher.Thread)
                        _document.Dispatcher.Invoke(() => { xaml = System.Windows.Markup.XamlWriter.Save(_document); });
                    else
                        xaml = System.Windows.Markup.XamlWriter.Save(_document);
                }

                return xaml;
            }
            // Replaces _document directly and does not go through the Document setter, so only a
            // FormattedText notification is raised. Null, empty or rejected XAML yields a fresh
            // empty FlowDocument.
            internal set
            {
                if (value != null)
                {
                    var filteredValue = TerribleWayToFixBadXAMLValueCharacters(value);
                    // Text is handed to XamlReader.Parse only when it is non-empty after filtering
                    // and IsFlowDocumentXaml accepts it. If the parse gives something that is not
                    // a FlowDocument, the 'as' cast sets _document to null.
                    if (filteredValue.Length > 0 && IsFlowDocumentXaml(filteredValue))
                        RVBOHelper.DispatchIfRequired(() => { _document = System.Windows.Markup.XamlReader.Parse(filteredValue) as System.Windows.Documents.FlowDocument; });
                    else
                        RVBOHelper.DispatchIfRequired(() => { _document = new FlowDocument(); });
                }
                else
                    RVBOHelper.DispatchIfRequired(() => { _document = new FlowDocument(); });

                // The cached measurement describes the old document, so it must be dropped before
                // listeners react to the change.
                InvalidateCachedFormattedText();
                OnPropertyChanged("FormattedText");
            }
        }

        /// <summary>
        /// Returns true only when every object node in the XAML resolves to a type from the
        /// assembly of FlowDocument or of Brush, and that type is a FrameworkContentElement or a
        /// Freezable. NullExtension is allowed. An unresolved type, any other type or a read error
        /// returns false. A document with no object nodes passes.
        /// </summary>
        private static bool IsFlowDocumentXaml(string xaml)
        {
            try
            {
                using (System.IO.StringReader sr = new System.IO.StringReader(xaml))
                using (System.Xml.XmlReader xr = System.Xml.XmlReader.Create(sr))
                using (System.Xaml.XamlXmlReader reader = new System.Xaml.XamlXmlReader(xr, System.Windows.Markup.XamlReader.GetWpfSchemaContext()))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType != System.Xaml.XamlNodeType.StartObject)
                            continue;
                        // reader.Type is null, or has no underlying CLR type, when the XAML names
                        // a type the WPF schema context cannot resolve. Such a node rejects the
                        // whole text.
                        System.Type t = reader.Type == null ? null : reader.Type.UnderlyingType;
                        if (t == null)
                            return false;
                        if (t == typeof(System.Windows.Markup.NullExtension))
                            continue;
                        if (t.Assembly != typeof(FlowDocument).Assembly && t.Assembly != typeof(Brush).Assembly)
                            return false;
                        if (!typeof(FrameworkContentElement).IsAssignableFrom(t) && !typeof(Freezable).IsAssignableFrom(t))
                            return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Setting the document drops the formatted-text cache and raises a Document notification
        /// with the old and new values. Unlike PlainText it does not refit the box.
        /// </summary>
        public FlowDocument Document
        {
            get
            {
                return _document;
            }
            set
            {
                
                FlowDocument oldValue = _document;
                _document = value;

                this.InvalidateCachedFormattedText();
                OnPropertyChanged("Document", oldValue, value, false);
            }
        }

        [DataMember(Order = 0)]
        public RVFont Font
        {
            // Creates the font lazily and subscribes to it, so Font_PropertyChanged sees every
            // edit made through this property.
            get
            {
                if (_font == null)
                {
                    _font = RVFontGenerator.GenerateFont();
                    _font.PropertyChanged += Font_PropertyChanged;

                }
                return _font;
            }
            // Moves the handler from the old font to the new one. The new font's values are not
            // pushed into the document, and no notification is raised.
            set
            {
                if (_font != null)
                {
                    _font.PropertyChanged -= Font_PropertyChanged;
                }

                _font = value;
                if (_font != null)
                {
                    _font.PropertyChanged += Font_PropertyChanged;
                }
            }
        }

        [DataMember]
        public RVHorizontalAlignment HorizontalAlignment
        {
            get
            {
                return _horizontalAlignment;
            }
            // The new alignment is applied to the paragraphs only when a document exists and
            // NotifyFurther is set. The stored value and the notification change in every case.
            set
            {
                RVHorizontalAlignment oldValue = _horizontalAlignment;
                _horizontalAlignment = value;

                if (_document != null)
                {
                    if (NotifyFurther)
                        RVBOHelper.DispatchIfRequired(SetHorizontalAlignment);
                }

                OnPropertyChanged("HorizontalAlignment", oldValue, value, NotifyFurther);
            }
        }

        [DataMember]
        public RVVerticalAlignment VerticalAlignment
        {
            get
            {
                return _verticalAlignment;
            }
            // Vertical alignment is not stored in the document. Rendering and export read this
            // field directly.
            set
            {
                RVVerticalAlignment oldValue = _verticalAlignment;
                _verticalAlignment = value;

                OnPropertyChanged("VerticalAlignment", oldValue, value, true);
            }
        }

        public bool IsInEditingMode
        {
            get
            {
                return _isInEditingMode;
            }
            // The font's IsAdded is always the opposite of editing mode, so the font is treated as
            // not added while the text is being edited. _font must already exist, which the
            // constructors ensure.
            set
            {
                _isInEditingMode = value;
                _font.IsAdded = !_isInEditingMode;
                OnPropertyChanged("IsInEditingMode");
            }
        }

        [DataMember]
        public virtual bool AdjustsToFit
        {
            get
            {
                return _adjustsToFit;
            }
            set
            {
                bool oldValue = _adjustsToFit;
                _adjustsToFit = value;
                OnPropertyChanged("AdjustsToFit", oldValue, value, !IsInEditingMode);
            }
        }

        /// <summary>
        /// Splits on spaces and '\n' only, and drops empty pieces. A '\r' stays attached to the
        /// word before it, for example "a b\r\nc" gives "a", "b\r" and "c".
        /// </summary>
        public string[] TextWords
        {
            get
            {
                return PlainText.Split(new string[] { " ", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [DataMember]
        public RVShadow TextShadow
        {
            get
            {
                return _textShadow;
            }
            // Moves the TextShadow_PropertyChanged subscription to the new shadow, so edits to the
            // shadow surface as "TextShadow.<name>" notifications on this element.
            set
            {
                RVShadow oldValue = _textShadow;

                if (_textShadow != null)
                {
                    _textShadow.PropertyChanged -= TextShadow_PropertyChanged;
                }

                _textShadow = value;
                if (_textShadow != null)
                {
                    _textShadow.PropertyChanged += TextShadow_PropertyChanged;
                }

                OnPropertyChanged("TextShadow", oldValue, _textShadow, !IsInEditingMode);
            }
        }

        [DataMember]
        public bool IsTextShadowEnable
        {
            get
            {
                return _isTextShadowEnable;
            }
            set
            {
                Boolean oldValue = _isTextShadowEnable;

                _isTextShadowEnable = value;

                OnPropertyChanged("IsTextShadowEnable", oldValue, value, !IsInEditingMode);
            }
        }

        [DataMember]
        public TextRevealType RevealType
        {
            get
            {
                return _textReveal;
            }
            // Any change of reveal type recomputes the bullet count and word indexes and may ask
            // the slide to refresh its reveal state.
            set
            {
                TextRevealType oldValue = _textReveal;

                _textReveal = value;

                OnPropertyChanged("RevealType", oldValue, value, !IsInEditingMode);
                UpdateTextRevealSetting();
            }
        }

        public override bool IsShadowEnable
        {
            get
            {
                return base.IsShadowEnable;
            }
            // Besides the base setter, the value is stored as the class-wide default, so the last
            // choice carries over to elements set up later with SetCurrentFontSetting.
            set
            {
                base.IsShadowEnable = value;
                _defaultIsShadowEnabled = value;
            }
        }

        public override bool IsAdded
        {
            get
            {
                return base.IsAdded;
            }
            // Keeps the font's added state equal to the element's.
            set
            {
                base.IsAdded = value;

                if (_font != null)
                {
                    _font.IsAdded = value;
                }
            }
        }

        #endregion

        #region Notification Properties

        /// <summary>
        /// When false, font edits on this element no longer overwrite the static RVFont defaults in
        /// UpdateDefaults.
        /// </summary>
        bool _affectDefaults = true;
        public bool AffectDefaults
        {
            get { return _affectDefaults; }
            set { _affectDefaults = value; }
        }

        /// <summary>
        /// When false, font and alignment edits change only the stored values. SetFontProperty does
        /// nothing, and Font_PropertyChanged raises no notifications and skips comparing the
        /// formatted text.
        /// </summary>
        bool _notifyFurther = true;
        public bool NotifyFurther
        {
            get { return _notifyFurther; }
            set { _notifyFurther = value; }
        }

        #endregion


        /// <summary>
        /// Number of reveal steps currently shown. It is copied into the TextDrawing as RevealIndex
        /// when rendering.
        /// </summary>
        public int ActiveNumReveals { get; set; }
        /// <summary>
        /// One-based word positions at which each reveal step ends. UpdateTextRevealSetting
        /// rebuilds the list for bullet lists, and FindUnderline rebuilds it for fill-in-the-blank
        /// text.
        /// </summary>
        public List<int> TextRevealWordIndexs = new List<int>();
        /// <summary>
        /// Number of reveal steps found by UpdateTextRevealSetting. A change of this count makes
        /// the slide refresh its reveal state.
        /// </summary>
        public int BulletsCount { get; private set; }

        public bool IsEditorOnlyText
        {
            get
            {
                // return true for default text
                return this.PlainText.Equals(DefaultText);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves _document null. A document arrives later through deserialization, FormattedText,
        /// Document or the PlainText setter.
        /// </summary>
        public RVText()
        {
            Initialize();
        }

        public RVText(string data)
            : this(data, true)
        {

        }

        /// <summary>
        /// Builds the document immediately from the given text. With assignDefaults the current
        /// static font defaults and centred alignment are stamped onto it.
        /// </summary>
        public RVText(string data, bool assignDefaults)
        {
            Initialize();
            RVBOHelper.DispatchIfRequired(() =>
            {
                InitializeDocument(data, assignDefaults);
            });
        }

        /// <summary>
        /// Colors are set through the properties, while _HasFillColor is cleared on the field
        /// directly. Font and text shadow are created here so later handlers can assume they exist.
        /// </summary>
        void Initialize()
        {
            _HasFillColor = false;
            this.FillColor = System.Windows.Media.Colors.White;
            this.UseLineColor = false;
            this.LineColor = System.Windows.Media.Colors.White;

            _font = RVFontGenerator.GenerateFont();
            _font.PropertyChanged += Font_PropertyChanged;

            _textShadow = new RVShadow();
            _textShadow.PropertyChanged += TextShadow_PropertyChanged;
        }

        /// <summary>
        /// A new document gets a single paragraph with one Run holding the text. The final
        /// assignment goes through the Document setter, so the cache is dropped and listeners are
        /// notified.
        /// </summary>
        private void InitializeDocument(string text, bool assignDefaults)
        {
            if (_document == null)
            {
                _document = new FlowDocument();
                Paragraph paragraph = new Paragraph();
                paragraph.Inlines.Add(new Run(text));
                _document.Blocks.Add(paragraph);
                if (assignDefaults)
                {
                    // Defaults go on both the content range and the FlowDocument itself, so text
                    // typed later inherits the same color, size and family.
                    TextRange range = new TextRange(_document.ContentStart, _document.ContentEnd);
                    range.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(RVFont.DefaultColor));
                    range.ApplyPropertyValue(TextElement.FontSizeProperty, RVFont.DefaultFontSize);
                    range.ApplyPropertyValue(TextElement.FontFamilyProperty, RVFont.DefaultFontFamily);
                    _document.Foreground = new SolidColorBrush(RVFont.DefaultColor);
                    _document.FontSize = RVFont.DefaultFontSize;
                    _document.FontFamily = RVFont.DefaultFontFamily;
                    _document.TextAlignment = TextAlignment.Center;
                }
                Document = RVBOHelper.FormatText(text, _document);
            }
            else
            {
                Document = RVBOHelper.FormatText(text, _document);
            }
        }

        /// <summary>
        /// Font_PropertyChanged is detached while the font is synchronised from the loaded
        /// document, so those font changes are not pushed back into the text and do not alter
        /// defaults.
        /// </summary>
        public override void PostLoadProcessing()
        {
            _font.PropertyChanged -= Font_PropertyChanged;

            RVBOHelper.DispatchIfRequired(() => { RVBOHelper.UpdateFontWithDocumentInitialFont(this._font, this.Document); });
            RVBOHelper.DispatchIfRequired(() => { this.UpdateLineSpacing(); });

            _font.PropertyChanged += Font_PropertyChanged; ;
            // Runs after the handler is reattached and before the base processing, so the reveal
            // counts reflect the loaded text.
            this.UpdateTextRevealSetting();

            base.PostLoadProcessing();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The font also receives the parent size, and it uses that size as its current resolution.
        /// </summary>
        internal override void SetParentResolution(int width, int height)
        {
            base.SetParentResolution(width, height);
            this.Font.SetCurrentResolution(width, height, false);
        }

        /// <summary>
        /// Setting LineSpacing triggers Font_PropertyChanged, which recomputes the document line
        /// height through UpdateLineSpacing.
        /// </summary>
        public void NotifyLeadingUpdate(double value)
        {
            this.Font.LineSpacing = value;
        }

        /// <summary>
        /// Only an empty string is replaced with "Text". The element fills the whole screen size
        /// from preferences, and both alignments are set to centre on the document's thread.
        /// </summary>
        public static RVText GetDefaultTextElement(string text)
        {
            if (text == string.Empty)
                text = "Text";

            RVPreferences preferences = RVPreferences.GetInstance();
            RVText textElement = new RVText(text);
            textElement.Position = new RVRect3D(0, 0, preferences.Display.ScreenWidth, preferences.Display.ScreenHeight);

            RVFlowDocumentHelper.DispatchIfRequired(textElement.Document, () =>
            {
                textElement.HorizontalAlignment = RVHorizontalAlignment.Center;
                textElement.VerticalAlignment = RVVerticalAlignment.Center;
            });
            return textElement;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each shadow edit on a text element becomes the default for new shadows: color, length,
        /// radius and rotation are copied into the RVShadow statics before the base handler runs.
        /// </summary>
        internal override void OnShadowPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Color":
                    RVShadow.DefaultColor = this.Shadow.Color;
                    break;
                case "Length":
                    RVShadow.DefaultLength = this.Shadow.Length;
                    break;
                case "Radius":
                    RVShadow.DefaultRadius = this.Shadow.Radius;
                    break;
                case "RotationAngle":
                    RVShadow.DefaultRotationAngle = this.Shadow.RotationAngle;
                    break;
                default:
                    break;
            }
            base.OnShadowPropertyChanged(sender, e);
        }

        /// <summary>
        /// Central hook for font edits. It applies the edited property to the document, records it
        /// as a default, drops the cache and, when NotifyFurther is set, raises "Font.&lt;name&gt;"
        /// and a FormattedText change carrying the old and new XAML.
        /// </summary>
        void Font_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {	
			bool shouldInvalidate = true;
			string oldFormattedText = null;
			// The XAML is captured before the change so that it can be compared afterwards. This
			// serialization is skipped when no notifications will be sent.
			if (NotifyFurther)
              	oldFormattedText = FormattedText;

			switch (e.PropertyName)
			{
				case "ForeColor":
					var color = this.Font.ForeColor;
					shouldInvalidate = SetFontProperty(TextElement.ForegroundProperty, new SolidColorBrush(color));
					break;

				case "Size":
					var size = this.Font.Size;
					// Zero sizes and null families are ignored, so they leave the text and the
					// line height as they were.
					if (size != 0)
					{
						shouldInvalidate = SetFontProperty(TextElement.FontSizeProperty, size);
						UpdateLineSpacing();
					}
					break;

				case "Family":
					if (this.Font.Family != null)
					{
						shouldInvalidate = SetFontProperty(TextElement.FontFamilyProperty, this.Font.Family);
						UpdateLineSpacing();
					}
					break;

				case "FontWeight":
					shouldInvalidate = SetFontProperty(TextElement.FontWeightProperty, this.Font.FontWeight);
					break;

				case "FontStyle":
					shouldInvalidate = SetFontProperty(TextElement.FontStyleProperty, this.Font.FontStyle);
					break;

				case "FontDecoration":
					if (this.Font.FontDecoration != null)
					{
						shouldInvalidate = SetFontProperty(Inline.TextDecorationsProperty, this.Font.FontDecoration);
					}
					break;

				case "FontVariant":
				case "Variants":
					// Normal resets the runs to Baseline. Superscript and Subscript are applied
					// only after the inner switch, once variant differs from Baseline.
					var variant = BaselineAlignment.Baseline;
					switch (this.Font.Variants)
					{
						case FontVariants.Normal:
							shouldInvalidate = SetFontProperty(Inline.BaselineAlignmentProperty, variant);
							break;

						case FontVariants.Superscript:
							variant = BaselineAlignment.Superscript;
							break;

						case FontVariants.Subscript:
							variant = BaselineAlignment.Subscript;
							break;
					}

					if (variant != BaselineAlignment.Baseline)
					{
						shouldInvalidate = SetFontProperty(Inline.BaselineAlignmentProperty, variant);
					}
					break;

				case "FontStretch":
					shouldInvalidate = SetFontProperty(TextElement.FontStretchProperty, this.Font.FontStretch);
					break;

				case "Kerning":
					shouldInvalidate = SetFontProperty(TextElement.FontStretchProperty, this.Font.FontStretch);
					break;

				case "LineSpacing":
					UpdateLineSpacing();
					break;
			}

			// Defaults are updated even when nothing was applied to the text, for example when
			// NotifyFurther is false.
			UpdateDefaults(e.PropertyName);

			this.InvalidateCachedFormattedText();

			if(NotifyFurther)
			{
				// shouldInvalidate starts true. Properties with no case here, such as OutlineColor
				// or OutlineWidth, therefore still raise a notification.
				if (shouldInvalidate)
				{
              		OnPropertyChanged("Font." + e.PropertyName);
				}

				if (shouldInvalidate && (oldFormattedText != null))
				{
					var newFormattedText = FormattedText;
					// A FormattedText notification is raised only when the XAML actually differs,
					// so edits that change nothing in the text stay quiet.
					if ((newFormattedText != null) && (!oldFormattedText.Equals(newFormattedText)))
						OnPropertyChanged("FormattedText", oldFormattedText, newFormattedText, false);
				}
			}
        }

        // Affecting defaults With properties
        private void UpdateDefaults(String propertyName)
        {
            // Copies the edited font value into the RVFont statics that InitializeDocument and
            // SetCurrentFontSetting read. Zero sizes and null families or decorations are not
            // stored.
            if (AffectDefaults)
            {
                switch (propertyName)
                {
                    case "ForeColor":
                        RVFont.DefaultColor = this.Font.ForeColor;
                        break;
                    case "Size":
                        if (this.Font.Size == 0)
                            break;
                        RVFont.DefaultFontSize = this.Font.Size;
                        break;
                    case "Family":
                        if (this.Font.Family == null)
                            break;
                        RVFont.DefaultFontFamily = this.Font.Family;
                        break;
                    case "FontWeight":
                        RVFont.DefaultFontWeight = this.Font.FontWeight;
                        break;
                    case "FontStyle":
                        RVFont.DefaultFontStyle = this.Font.FontStyle;
                        break;
                    case "FontDecoration":
                        if (this.Font.FontDecoration == null)
                            break;
                        RVFont.DefaultTextDecoration = this.Font.FontDecoration;
                        break;
                    case "OutlineColor":
                        RVFont.DefaultOutlineColor = this.Font.OutlineColor;
                        break;
                    case "OutlineWidth":
                        RVFont.DefaultOutlineWidth = this.Font.OutlineWidth;
                        break;
                }
            }
        }

        /// <summary>
        /// NaN clears any explicit line height, because WPF treats a NaN LineHeight as automatic.
        /// Otherwise the height comes from NormalizeLineSpacing, and the slide is refreshed in both
        /// cases.
        /// </summary>
        void UpdateLineSpacing()
        {	
            double value = double.NaN;
            if (Font.Family != null && Font.LineSpacing != 0)
                value = NormalizeLineSpacing();

            // NormalizeLineSpacing clamps its result to at least 0.0034, so every computed value
            // passes this check.
            if (double.IsNaN(value) || value > 0)
                SetFontProperty(FlowDocument.LineHeightProperty, value);

            UpdateStyle();
        }

        /// <summary>
        /// The Size change goes through Font_PropertyChanged, so the text and line height update as
        /// well. For example, 72 scaled by 0.5 sets 36 and returns it.
        /// </summary>
        public double ScaleFontSize(float scale)
        {
            this.Font.Size *= scale;
            return this.Font.Size;
        }

        /// <summary>
        /// Drops the cached measurement and asks the owning slide to redraw. Without a slide only
        /// the cache is cleared.
        /// </summary>
        void UpdateStyle()
        {
            InvalidateCachedFormattedText();
            if (Slide != null)
				((RVDisplaySlide)Slide).Refresh();
        }

        /// <summary>
        /// Adds the font's leading to the height of the whole plain text laid out as one line (line
        /// breaks removed) at the font size, with at least 1 used for the size. The result is
        /// clamped to 0.0034 to 160000. Example: leading 10 and a measured height of 40 give a line
        /// height of 50.
        /// </summary>
        double NormalizeLineSpacing()
        {
			var adjust = Font.LineSpacing;
			
			Typeface typeface = new Typeface(this.Font.Family, this.Font.FontStyle, this.Font.FontWeight, this.Font.FontStretch);
            
			var displayString = new StringBuilder(this.PlainText);
			displayString.Replace("\r", string.Empty);
			displayString.Replace("\n", string.Empty);
			var size = Font.Size > 0 ? Font.Size : 1;
            System.Windows.Media.FormattedText formattedText = new System.Windows.Media.FormattedText(displayString.ToString(), 
				System.Threading.Thread.CurrentThread.CurrentUICulture,
				FlowDirection.LeftToRight, 
				typeface, 
				size, 
				new SolidColorBrush(this.Font.ForeColor));
			formattedText.TextAlignment = TextAlignment.Left;
			formattedText.Trimming = TextTrimming.None;
			adjust += formattedText.Height;
			
			// Don't wanna set really narrow line spacing that makes it uneditable
			if (adjust < 0.0034)
				adjust = 0.0034;

			if (adjust > 160000)
				adjust = 160000;
			
			return adjust;
        }

        /// <summary>
        /// Saves a non-empty RichTextBox selection, so a formatting change made after the document
        /// is detached from the box still applies to that selection.
        /// </summary>
        public void SnapSelection()
        {
            if (this.Document != null && this.Document.Parent != null)
            {
                RichTextBox richTextBox = this.Document.Parent as RichTextBox;
                if (richTextBox != null && !richTextBox.Selection.IsEmpty)
                {
                    _snappedTextRange = new TextRange(richTextBox.Selection.Start, richTextBox.Selection.End);
                }
            }
        }

        /// <summary>
        /// Chooses the range to format. A detached document uses the snapped range once, or the
        /// whole content. A hosted document uses the non-empty selection, or the empty selection at
        /// the end when the box has keyboard focus. Returns whether anything was applied.
        /// </summary>
        private bool SetFontProperty(DependencyProperty dp, object value)
        {	
			var changed = false;
            if (!NotifyFurther)
                return changed;

            if (this.Document == null)
                return changed;

            TextRange tr = null;

			
			
			// A document whose parent is not a RichTextBox takes neither branch, leaves tr null
			// and returns false.
			if (this.Document.Parent == null)
				{
				    if (_snappedTextRange != null)
				    {
				        tr = _snappedTextRange;
				        _snappedTextRange = null;
				    }
				    else
				    {
				        tr = new TextRange(this.Document.ContentStart, this.Document.ContentEnd);
				    }
				}
				else
				{
					var richEdit = this.Document.Parent as RichTextBox;
					if (richEdit != null)
					{
						if (richEdit.Selection.IsEmpty)
						{	
							if(richEdit.IsKeyboardFocused)
							{	
								// Applying to an empty selection with the caret at the end sets
								// the formatting for text typed next, not for existing text.
								changed = true;
                                // Need this to avoid a really annoying bug in MS RichTextBox when entering in new text
                                richEdit.CaretPosition = this.Document.ContentEnd;
                                richEdit.Selection.ApplyPropertyValue(dp, value);
							}
						}
						else
						{
							tr = new TextRange(richEdit.Selection.Start, richEdit.Selection.End);
						}
					}
				}
			
			if(tr != null)
			{
				// With ProcessBackGround set, the session on the current principal supplies the
				// main dispatcher used for the Background-priority apply.
				var session = System.Threading.Thread.CurrentPrincipal as IRVSession;
				try
				{
                    // occasional crashes in Gutter here... nasty!!!
                        changed = true;
                        if (this.ProcessBackGround)
                            session.MainDispatcher.Invoke(new Action(() => { tr.ApplyPropertyValue(dp, value); }),
                                DispatcherPriority.Background, null);
                        else
                            tr.ApplyPropertyValue(dp, value);
				}
				catch
				{
				    // If either way of applying throws, the formatting is applied again through
				    // the document's dispatcher helper.
				    RVFlowDocumentHelper.DispatchIfRequired(Document, () => { tr.ApplyPropertyValue(dp, value);  });
				}
			}

			return changed;
        }

        /// <summary>
        /// Resets the element to the current static defaults. Each font assignment fires
        /// Font_PropertyChanged, while the alignments are written to the fields directly, so no
        /// document change or notification happens for them.
        /// </summary>
        public void SetCurrentFontSetting()
        {
            // Font settings: Family,Size,Color, Outline Width, Outline Color, Fill Color, Bold, Italic, Underline
            this.Font.Family = RVFont.DefaultFontFamily;
            _font.Size = RVFont.DefaultFontSize;
            _font.ForeColor = RVFont.DefaultColor;
            _font.OutlineColor = RVFont.DefaultOutlineColor;
            _font.OutlineWidth = RVFont.DefaultOutlineWidth;
            _font.FontStyle = RVFont.DefaultFontStyle;
            _font.FontWeight = RVFont.DefaultFontWeight;
            this.Font.FontDecoration = RVFont.DefaultTextDecoration;
            this._horizontalAlignment = RVFont.DefaultHorizontalAlignment;
            this._verticalAlignment = RVFont.DefaullVerticalAlignment;

            // Text Shadow
            this.SetIsShadowEnable(_defaultIsShadowEnabled, false);
            this.Shadow.SetCurrentShadowSetting();
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// Maps the element alignment to a WPF TextAlignment. Stretch becomes Justify.
        /// </summary>
        private void SetHorizontalAlignment()
        {
            switch (HorizontalAlignment)
            {
                case RVHorizontalAlignment.Center:
                    ApplyTextAlignment(TextAlignment.Center);
                    break;
                case RVHorizontalAlignment.Left:
                    ApplyTextAlignment(TextAlignment.Left);
                    break;
                case RVHorizontalAlignment.Right:
                    ApplyTextAlignment(TextAlignment.Right);
                    break;
                case RVHorizontalAlignment.Stretch:
                    ApplyTextAlignment(TextAlignment.Justify);
                    break;
            }
        }

        /// <summary>
        /// Measures the text inside the current bounds, adds 14 to the content height and keeps the
        /// vertical centre. Example: Top 100 and Height 200 with a content height of 86 give height
        /// 100 and Top 150, so the centre stays at 200.
        /// </summary>
        private void ResizeIfAdjustToFit()
        {
            if (AdjustsToFit)
            {
                RVFormattedText formattedText = GetFormattedText();
                formattedText.BoundingRectangle = new Rect(Position.Left, Position.Top, Position.Width, Position.Height);
                float height = (float)formattedText.Containerheight + 14;
                this.Position = new RVRect3D(new Rect(Position.Left, Position.Top + Position.Height / 2 - height / 2, Position.Width, height));
            }
        }

        /// <summary>
        /// Does nothing unless the document is hosted in a RichTextBox. An empty selection bullets
        /// the caret's paragraph, and a range selection visits every Run end in the range.
        /// </summary>
        public void InsertBulletOfType(RVBulletType bulletingType)
        {
            RichTextBox richTextBox = this.Document.Parent as RichTextBox;
            if (richTextBox != null)
            {
                // Insert bullet or delete bullets for single paragraph
                if (richTextBox.Selection.Start == richTextBox.Selection.End)
                {
                    TextPointer position = richTextBox.Selection.Start;
                    InsertBullet(bulletingType, position);
                }
                else
                {
                    // Insert bullets for multi paragraph
                    int startPosition = richTextBox.Document.ContentStart.GetOffsetToPosition(richTextBox.Selection.Start);
                    TextPointer start = Document.ContentStart.GetPositionAtOffset(startPosition, LogicalDirection.Forward);
                    TextPointer end = richTextBox.Selection.End;
                    // GetNextContextPosition steps between element boundaries. Each paragraph is
                    // reached through the ends of its runs, and a paragraph with several runs is
                    // visited more than once.
                    for (TextPointer position = start; position != null && position.CompareTo(end) <= 0; position = position.GetNextContextPosition(LogicalDirection.Forward))
                    {
                        TextPointerContext tpc = position.GetPointerContext(LogicalDirection.Forward);
                        if (tpc == TextPointerContext.ElementEnd && position.Parent is Run)
                        {
                            InsertBullet(bulletingType, position);
                        }
                    }
                }
                InvalidateCachedFormattedText();
            }
        }

        /// <summary>
        /// Toggles a bullet prefix of five spaces, the bullet character and two spaces. An existing
        /// prefix is removed first, and RVBulletType.NONE leaves it removed.
        /// </summary>
        private static void InsertBullet(RVBulletType bulletingType, TextPointer position)
        {
            if (position.Paragraph == null)
                return;

            TextRange range = new TextRange(position.Paragraph.ContentStart, position.Paragraph.ContentEnd);

			// The character class holds the four bullet characters, so any existing bullet style
			// matches, whatever type is being inserted.
			var exisitingBullet = new System.Text.RegularExpressions.Regex(@"\s\s\s\s\s[" + Convert.ToChar(RVBulletType.DECIMAL).ToString() +
				Convert.ToChar(RVBulletType.NORMAL_ROUND).ToString() +
				Convert.ToChar(RVBulletType.SQUARE).ToString() +
				Convert.ToChar(RVBulletType.DASH).ToString() +
				"]+\\s\\s[.]*");
				
            if (exisitingBullet.IsMatch(range.Text))
            {
                int bulletOffset = 0;
                // DeleteTextInRun deletes only within one run and returns the count it removed.
                // The loop repeats with a fresh range until all 8 prefix characters (5 + 1 + 2)
                // are gone.
                while (bulletOffset != 8)
                {
                    bulletOffset += range.Start.DeleteTextInRun(8 - bulletOffset);
                    range = new TextRange(position.Paragraph.ContentStart, position.Paragraph.ContentEnd);
                }
            }

            if (bulletingType != RVBulletType.NONE)
            {
                position.Paragraph.ContentStart.InsertTextInRun("     " + Convert.ToChar(bulletingType).ToString() + "  ");
            }
        }

        /// <summary>
        /// Inside a RichTextBox only the paragraphs touched by the selection change alignment. A
        /// detached document changes every top-level block and its own default alignment.
        /// </summary>
        private void ApplyTextAlignment(TextAlignment textAlignment)
        {
            RichTextBox richTextBox = this.Document.Parent as RichTextBox;
            if (richTextBox != null)
            {
                for (TextPointer position = richTextBox.Selection.Start;
                position != null && position.CompareTo(richTextBox.Selection.End) <= 0;
                position = position.GetNextContextPosition(LogicalDirection.Forward))
                {
                    if (position.Paragraph != null)
                        position.Paragraph.TextAlignment = textAlignment;
                }
            }
            else
            {
                foreach (Block block in this.Document.Blocks)
                {
                    block.TextAlignment = textAlignment;
                }
                this.Document.TextAlignment = textAlignment;
            }
            InvalidateCachedFormattedText();
        }

        /// <summary>
        /// Beyond base equality, compares the document XAML, vertical alignment, fit mode and the
        /// text-shadow flag. The text shadow itself is compared only when it is enabled.
        /// </summary>
        public override bool IsEqualWith(RVDisplayElement displayElement)
        {
            if (base.IsEqualWith(displayElement))
            {
                RVText textElement = displayElement as RVText;
                if (!this.FormattedText.Equals(textElement.FormattedText))
                {
                    return false;
                }

                if (!this.VerticalAlignment.Equals(textElement.VerticalAlignment))
                {
                    return false;
                }

                if (!this.AdjustsToFit.Equals(textElement.AdjustsToFit))
                {
                    return false;
                }

                if (!this.IsTextShadowEnable.Equals(textElement.IsTextShadowEnable))
                {
                    return false;
                }

                if (this.IsTextShadowEnable)
                {
                    if (!this.TextShadow.Equals(textElement.TextShadow))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        internal void InvalidateCachedFormattedText()
        {
            this._cachedFormattedTextRef = null;
        }

        /// <summary>
        /// Always builds a new measurement of the current document. The freeze flag is passed
        /// through, and rendering asks for a frozen instance.
        /// </summary>
        protected virtual RVFormattedText CreateFormattedText(bool freeze)
        {
            return new RVFormattedText(this.Document, true, freeze);
        }

        /// <summary>
        /// Returns the cached measurement while it is still alive, and otherwise builds a new one
        /// and caches it weakly. The freeze argument affects only a newly built instance.
        /// </summary>
        public RVFormattedText GetFormattedText(bool freeze = false)
        {
            RVFormattedText formattedText = null;

            if (this._cachedFormattedTextRef != null)
                formattedText = _cachedFormattedTextRef.Target as RVFormattedText;

            if (formattedText == null)
            {
                formattedText = CreateFormattedText(freeze);
                this._cachedFormattedTextRef = new WeakReference(formattedText);
            }

            return formattedText;
        }

        /// <summary>
        /// Rebuilds the reveal steps for the current reveal type and tells the slide when its
        /// reveal rendering is out of date.
        /// </summary>
        public void UpdateTextRevealSetting()
        {
            // if BulletCount was changed then slide's render is outdated
            bool needRefresh = false;
            int bulletCount = 0;

            if (this.RevealType == TextRevealType.BulletList)
            {
                this.TextRevealWordIndexs.Clear();
                // find number of paragraphs
                string[] words = this.PlainText.Split('\n');
                bulletCount = words.Length - 1;

                // find word index array that indicates paragraph end for text reveal (yellow)
                int startIndex = 0;
                foreach (String word in words)
                {
                    String line = word.Trim();
                    startIndex += line.Split().Length;
                    this.TextRevealWordIndexs.Add(startIndex + 1);
                }
            }
            else if (this.RevealType == TextRevealType.FillInTheBlank)
            {
                // Fill in the blank: each underlined run is one step, and the run tree is walked
                // on the document's thread.
                RVBOHelper.DispatchIfRequired(delegate()
                {
                    bulletCount = FindUnderline();
                });
            }
            else
                this.BulletsCount = 0;

            if (BulletsCount != bulletCount)
            {
                this.BulletsCount = bulletCount;
                needRefresh = true;
            }

            // if this element wants to change the reveal setting, notify it to the Slide
            if (this.Slide != null)
            {
                RVDisplaySlide slide = (RVDisplaySlide)this.Slide;

                // ByTextElement refreshes the slide only if slide-level reveal is on. Other types
                // refresh it when reveal is off or the step count changed.
                if (RevealType == TextRevealType.ByTextElement)
                {
                    // When changing to Direct mode then the slide render should be update
                    if (slide.IsTextRevealOn)
                    {
                        slide.UpdateTextRevealSetting();
                    }
                }
                else
                {
                    // if not Direct mode and changed any reveal state then update it
                    if (!slide.IsTextRevealOn || needRefresh)
                    {
                        slide.UpdateTextRevealSetting();
                    }
                }
            }
        }

        /// <summary>
        /// Walks runs in document order and keeps a running word count split on spaces. An
        /// underlined run records that count plus one as a reveal stop. Example: "Fill the" then an
        /// underlined "blank" records 3 and returns 1.
        /// </summary>
        int FindUnderline()
        {
            int index = 0;
            int bulletCount = 0;
            this.TextRevealWordIndexs.Clear();
            foreach (TextElement text in RVBOHelper.GetRunsAndParagraphs(this._document))
            {
                Run run = text as Run;
                if (run != null)
                {
                    foreach (TextDecoration decoration in run.TextDecorations)
                    {
                        if (decoration.Location == TextDecorationLocation.Underline)
                        {
                            this.TextRevealWordIndexs.Add(index + 1);
                            bulletCount++;
                            break;
                        }
                    }
                    int wordCount = run.Text.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Length;
                    index += wordCount;
                }
            }
            this.TextRevealWordIndexs.Sort();
            return bulletCount;
        }

        /// <summary>
        /// True when no fill is used, no border is visible (line color off or zero width) and the
        /// text is empty or the placeholder. Rendering then returns null and nothing is drawn.
        /// </summary>
        private bool IsDrawingEmpty()
        {
            if (!UseFillColor && !(UseLineColor && LineWidth > 0))
            {
                if (PlainText.Equals(string.Empty) || PlainText.Equals(DefaultText))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Fills a TextDrawing from the element's state and lets it create the texture. The frozen
        /// formatted text is built fresh here and does not come from the weak cache.
        /// </summary>
        public override ProPresenter.BO.RenderingEngine.Renderer.RVOutputTextureBuffer RenderContentsForSlideSize(System.Drawing.Size size)
        {
            if (IsDrawingEmpty()) return null;

            var drawing = new ProPresenter.BO.RenderingEngine.Renderer.TextDrawing();

            // Define Where to get the animation msgs
            drawing.RevealType = this.RevealType;

            // Create the formatted Text for the Drawing
            drawing.Text = this.CreateFormattedText(true);

			drawing.RevealIndex = this.ActiveNumReveals;
			
            // Set the Bounds of the Text within the drawing
            Point point = new Point(0, 0);
            // Text bounds start at the origin with the element size. OriginalBounds and Bounds
            // carry the element's position on the slide.
            Size boundsSize = new Size(this.Position.Width, this.Position.Height);
            drawing.Text.BoundingRectangle = new Rect(point, boundsSize);
            drawing.Text.VerticalAlignment = this.VerticalAlignment;

            // Set up the display objects
            drawing.LineSpacing = this.Font.LineSpacing;
            drawing.OutlineColor = this.Font.OutlineColor;
            drawing.OutlineWidth = this.Font.OutlineWidth;
            drawing.VerticalAlignment = this.VerticalAlignment;

            drawing.ShadowColor = this.Shadow.Color;
            drawing.ShadowLength = this.Shadow.Length;
            drawing.ShadowAngle = this.Shadow.RotationAngle;

            drawing.OriginalBounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(this.Position.Location), this.Position.Size);
            drawing.Bounds = new System.Drawing.Rectangle(System.Drawing.Point.Round(this.Position.Location), this.Position.Size);
            // IsShadowEnable and Shadow describe the box shadow. TextShadow and IsTextShadowEnable
            // are not passed to the drawing.
            drawing.ShadowEnabled = this.IsShadowEnable;

            drawing.ShadowRadius = this.Shadow.Radius; // Text Box Shadow, not text shadow... 

            // Set up the border and fill

            if (this.UseFillColor)
            {
                drawing.BackColor = this.FillColor;
            }
            else
            {
                // Without a fill color or line color the drawing receives the shared RVShape
                // defaults. The preceding IsDrawingEmpty check decides whether anything is drawn
                // at all.
                drawing.BackColor = RVShape.DefaultFillColor;
            }

            if (this.UseLineColor)
            {
                drawing.BorderColor = this.LineColor;
            }
            else
            {
                drawing.BorderColor = RVShape.DefaultLineColor;
            }

            drawing.CornerRadius = CornerRadius;
            drawing.BorderThickness = LineWidth;
            return drawing.CreateTexture(size);
        }

        #endregion

        #region Shadow Event Handlers

        /// <summary>
        /// Forwards edits to the text shadow as "TextShadow.&lt;name&gt;" notifications on the
        /// element.
        /// </summary>
        private void TextShadow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged("TextShadow." + e.PropertyName);
        }

        /// <summary>
        /// When the slide is resized, the font's resolution follows the new width and height.
        /// </summary>
        protected override void Slide_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.Slide_PropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "Height":
                case "Width":
                    System.Drawing.RectangleF resolution = new System.Drawing.RectangleF(0, 0, Slide.Width, Slide.Height);
                    _font.CurrentResolution = resolution;
                    break;
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// The document is loaded before the font on purpose. Outline, leading and size then come
        /// from the RTF while the handler is detached, so the document keeps its own formatting. A
        /// NaN font size keeps the current size.
        /// </summary>
        protected override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            this.AdjustsToFit = RVSerializerHelper.DeserializeBool(reader.GetAttribute("adjustsHeightToFit"));
            this.VerticalAlignment = RVSerializerHelper.DeserializeVerticalAlignment(reader.GetAttribute("verticalAlignment"));
            this.Document = RVSerializerHelper.DeserializeFlowDocument(reader.GetAttribute("RTFData"));

            // RVFont should be initialized after document, with initial text properties from the document, so that the values of RVFont changed by document load
            // do not overwrite document settings.
            _font.PropertyChanged -= Font_PropertyChanged;

            RVMacRTFHelper rtf = new RVMacRTFHelper(RVSerializerHelper.GetDecodedRTF(reader.GetAttribute("RTFData")));
            this.Font.OutlineWidth = rtf.OutlineWidth;
            this.Font.OutlineColor = rtf.OutlineColor;
			this.Font.LineSpacing = rtf.Leading;
			var sizeRtf = rtf.FontSize;
			if(!double.IsNaN(sizeRtf))
				this.Font.Size = sizeRtf;
			
            _font.PropertyChanged += Font_PropertyChanged;

            // Reveal type is read last, so the reveal counts are computed from the loaded text.
            this.RevealType = RVSerializerHelper.DeserializeRevealType(reader.GetAttribute("revealType"));
        }

        protected override void WriteXmlAttributes(System.Xml.XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);
            writer.WriteAttributeString("adjustsHeightToFit", RVSerializerHelper.Serialize(this.AdjustsToFit));
            writer.WriteAttributeString("verticalAlignment", RVSerializerHelper.Serialize(this.VerticalAlignment));

            // RVBOHelper.GetRTF builds the RTFData attribute from the document and the font
            // together.
            String rtf = RVBOHelper.GetRTF(this.Document, this.Font);
            writer.WriteAttributeString("RTFData", rtf);
            if (Slide != null)
            {
                // revealType is written only for elements on a slide whose presentation is missing
                // or not flagged IsPro4Presentation.
                if (((IRVSlide)this.Slide).Presentation == null || (((IRVSlide)this.Slide).Presentation != null && !((IRVSlide)this.Slide).Presentation.IsPro4Presentation))
                {
                    writer.WriteAttributeString("revealType", RVSerializerHelper.SerializeTextRevealType(this.RevealType));
                }
            }
        }

        /// <summary>
        /// Adds a "richtext" element holding the RTF and a vertical-alignment code (Top 0, Center
        /// 1, Bottom 2, anything else 1). Placeholder text is exported as the RTF of an empty
        /// document with a new RVFont.
        /// </summary>
        public override System.Xml.Linq.XElement GetTextStreamXElement()
        {
            System.Xml.Linq.XElement element = GetFrameTextStreamXElement();
            System.Xml.Linq.XElement rtfElement = new System.Xml.Linq.XElement("richtext");
            switch (this.VerticalAlignment)
            {
                case RVVerticalAlignment.Top:
                    rtfElement.SetAttributeValue("vertical-alignment", "0");
                    break;
                case RVVerticalAlignment.Center:
                    rtfElement.SetAttributeValue("vertical-alignment", "1");
                    break;
                case RVVerticalAlignment.Bottom:
                    rtfElement.SetAttributeValue("vertical-alignment", "2");
                    break;
                default:
                    rtfElement.SetAttributeValue("vertical-alignment", "1");
                    break;
            }

            if (!IsEditorOnlyText)
                rtfElement.SetValue(RVBOHelper.GetRTF(this.Document, this.Font));
            else
                rtfElement.SetValue(RVBOHelper.GetRTF(new FlowDocument(), new RVFont()));

            element.Add(rtfElement);
            return element;
        }

        public override string GetXElementName()
        {
            return "RVTextElement";
        }

        /// <summary>
        /// Serializes with a DataContractSerializer for the object's runtime type and returns the
        /// XML as a string.
        /// </summary>
        private static string SerializeToString(Object objectToSerialize)
        {
            System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(objectToSerialize.GetType());
            StringBuilder stringBuilder = new StringBuilder();

            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stringBuilder))
            {
                serializer.WriteObject(writer, objectToSerialize);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Any failure during reading yields null. The caller uses that null to skip loading the
        /// font and the document.
        /// </summary>
        private static Object DeserializeFromString(System.Type type, string stringToDeserialize)
        {
            System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(type);
            Object deserObject = null;
            try
            {
                using (System.IO.StringReader sr = new System.IO.StringReader(stringToDeserialize))
                {
                    using (System.Xml.XmlReader writer = System.Xml.XmlReader.Create(sr))
                    {
                        deserObject = serializer.ReadObject(writer);
                    }
                }
            }
            catch { }

            return deserObject;
        }

        /// <summary>
        /// Both modes write the document XAML and the DataContract form of the font as base64
        /// NSString elements. Modes other than iOSNDF also write the base64 plain text and the RTF.
        /// </summary>
        public override System.Xml.Linq.XElement WriteXElement( RVSerializerMode mode )
        {
            System.Xml.Linq.XElement element = base.WriteXElement(mode);
            element.SetAttributeValue("adjustsHeightToFit", RVSerializerHelper.Serialize(this.AdjustsToFit));
            element.SetAttributeValue("verticalAlignment", RVSerializerHelper.Serialize(this.VerticalAlignment));

            if (mode != RVSerializerMode.iOSNDF) // iOS uses a seperate plist structure for Text Elements
            {
                System.Xml.Linq.XElement plainTextElement = new System.Xml.Linq.XElement("NSString");
                StringHelper.SetElementIvarName(plainTextElement, "PlainText");
                plainTextElement.Value = RVSerializerHelper.Base64Encode(this.PlainText);
                element.Add(plainTextElement);

                string rtf = RVBOHelper.GetRTF(this.Document, this.Font);
                System.Xml.Linq.XElement rtfElement = new System.Xml.Linq.XElement("NSString");
                StringHelper.SetElementIvarName(rtfElement, "RTFData");
                rtfElement.Value = rtf;
                element.Add(rtfElement);

                System.Xml.Linq.XElement winFlowElement = new System.Xml.Linq.XElement("NSString");
                StringHelper.SetElementIvarName(winFlowElement, "WinFlowData");
                winFlowElement.Value = RVSerializerHelper.Base64Encode(this.FormattedText);
                element.Add(winFlowElement);

                System.Xml.Linq.XElement winFontElement = new System.Xml.Linq.XElement("NSString");
                StringHelper.SetElementIvarName(winFontElement, "WinFontData");
                winFontElement.Value = RVSerializerHelper.Base64Encode(SerializeToString(this.Font));
                element.Add(winFontElement);
            }
            else
            {
                System.Xml.Linq.XElement winFlowElement = new System.Xml.Linq.XElement("NSString");
                StringHelper.SetElementIvarName(winFlowElement, "WinFlowData");
                winFlowElement.Value = RVSerializerHelper.Base64Encode(this.FormattedText);
                element.Add(winFlowElement);

                System.Xml.Linq.XElement winFontElement = new System.Xml.Linq.XElement("NSString");
                StringHelper.SetElementIvarName(winFontElement, "WinFontData");
                winFontElement.Value = RVSerializerHelper.Base64Encode(SerializeToString(this.Font));
                element.Add(winFontElement);
            }

            element.SetAttributeValue("revealType", RVSerializerHelper.SerializeTextRevealType(this.RevealType));

            return element;
        }

        /// <summary>
        /// Prefers the WinFlowData and WinFontData pair. If the font fails to deserialize, neither
        /// the document nor the font is replaced and the RTF branch is not tried. Without the pair,
        /// the document and the outline, leading and size of the font come from RTFData.
        /// </summary>
        public override void ReadXElement( RVSerializerInfo si, System.Xml.Linq.XElement node )
        {
            base.ReadXElement(si, node);

            this.AdjustsToFit = RVSerializerHelper.DeserializeBool( StringHelper.Attribute( node, "adjustsHeightToFit", "", false ) );
            this.VerticalAlignment = RVSerializerHelper.DeserializeVerticalAlignment(StringHelper.Attribute(node, "verticalAlignment", "", false));

            System.Xml.Linq.XElement winFlowElement = StringHelper.ElementByIvarName(node, "WinFlowData", "NSString" );
            System.Xml.Linq.XElement winFontElement = StringHelper.ElementByIvarName(node, "WinFontData", "NSString" );


            if (winFlowElement != null && winFontElement != null && winFlowElement.Value != null && winFontElement.Value != null)
            {
                RVFont tempFont = DeserializeFromString(typeof(RVFont), RVSerializerHelper.Base64Decode(winFontElement.Value) ?? "") as RVFont;
                if (tempFont != null)
                {
                    // FormattedText is assigned before Font, and the Font setter only moves the
                    // handler, so the loaded font is not pushed back into the loaded document.
                    this.FormattedText = (RVSerializerHelper.Base64Decode(winFlowElement.Value) ?? "");
                    this.Font = tempFont;
                }
            }
            else
            {
                // This pulls data from the RTF and the RVFont is DEPRECATED in terms of storing the data...  
                System.Xml.Linq.XElement rtfElement = StringHelper.ElementByIvarName(node, "RTFData", "NSString");

                string rtf = string.Empty;
                if (rtfElement != null)
                    rtf = rtfElement.Value ?? string.Empty;
                this.Document = RVSerializerHelper.DeserializeFlowDocument(rtf);

                _font.PropertyChanged -= Font_PropertyChanged;

                RVMacRTFHelper rtfHelper = new RVMacRTFHelper(RVSerializerHelper.GetDecodedRTF(rtf));
                this.Font.OutlineWidth = rtfHelper.OutlineWidth;
                this.Font.OutlineColor = rtfHelper.OutlineColor;
				this.Font.LineSpacing = rtfHelper.Leading;
                var size = rtfHelper.FontSize;
				if(!double.IsNaN(size))
					this.Font.Size = size;
				
                _font.PropertyChanged += Font_PropertyChanged;
			}
            // Reveal type comes last in this path too, after the text exists, so the step counts
            // match the loaded content.
            this.RevealType = RVSerializerHelper.DeserializeRevealType( StringHelper.Attribute( node, "revealType", "", false ) );
        }


        #endregion

        #region Dynamics

        /// <summary>
        /// Freezes the font's decoration collection when it can be frozen. FontDecoration must not
        /// be null here.
        /// </summary>
        public void FreezeForDynamic()
        {
            if (Font.FontDecoration.CanFreeze)
                Font.FontDecoration.Freeze();
        }

        #endregion

    }
}
