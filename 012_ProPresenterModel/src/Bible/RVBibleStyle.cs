/*
 * Describes a named text style read from an XML style element: key, name, description, publishable
 * and verse-text flags, and a string-to-string map of formatting attributes. initWithXMLElement
 * fills it in. It first resets the flags, then reads the element's own attributes, then walks its
 * child elements and turns recognised CSS-like properties into entries of the attribute map. Along
 * the way it converts inches to points and percentages to fractions. The finished map replaces
 * Attributes only at the end, so a parse that throws partway leaves the earlier map in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace ProPresenter.Model.Bible
{
	public class RVBibleStyle
	{
		private const String RV_STRING_ATTRIBUTE_SMALL_CAPS = "RVStringAttributeSmallCaps";
		
		private String _key;
		public String Key
		{
			get { return _key; }
			set { _key = value; }
		}	
		
		private String _name;
		public String Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private RVUsxBible _bible;
		public RVUsxBible Bible
		{
			get { return _bible; }
			set { _bible = value; }
		}

		private String _description;
		public String Description
		{
			get { return _description; }
			set { _description = value; }
		}
		
		private Dictionary<String, String> _attributes;
		public Dictionary<String, String> Attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}
		
		private Boolean _publishable;
		public Boolean Publishable
		{
			get { return _publishable; }
			set { _publishable = value; }
		}

		private Boolean _verseText;
		public Boolean VerseText
		{
			get { return _verseText; }
			set { _verseText = value; }
		}
		
		public RVBibleStyle()
		{
		}
		
		public RVBibleStyle(XElement e)
		{
		}
		
		/// <summary>
		/// Sets the default flags, publishable on and verse text off. initWithXMLElement relies on
		/// these for any flag attribute that is absent.
		/// </summary>
		public void init()
		{
			this._publishable = true;
			this._verseText = false;
		}

		public void initWithXMLElement(XmlElement e)
		{
			this.init();
				
			this.Key = e.GetAttribute("id");
				
			Boolean small_caps = false;
			// XmlElement.GetAttribute returns an empty string for a missing attribute, so the
			// length test keeps the default. A present value must be one Convert.ToBoolean
			// accepts, such as true or False; anything else raises a FormatException that escapes
			// this method.
			string attribute_value = e.GetAttribute("sc");
			if ((attribute_value != null) && (attribute_value.Length > 0))
			{
				small_caps = System.Convert.ToBoolean(attribute_value);
			}
						
			attribute_value = e.GetAttribute("publishable");
			if ((attribute_value != null) && (attribute_value.Length > 0))
			{
				this._publishable = System.Convert.ToBoolean(attribute_value);
			}
						
			attribute_value = e.GetAttribute("versetext");
			if ((attribute_value != null) && (attribute_value.Length > 0))
			{
				this._verseText = System.Convert.ToBoolean(attribute_value);
			}
						
			// Dictionary.Add throws on a repeated key, so each attribute key can be produced only
			// once per element. For example, two percent font-size properties end the parse with
			// an ArgumentException.
			Dictionary<String, String> attributes_tmp = new Dictionary<String, String>();
			// Set default to false 
			if (small_caps)
			{
				attributes_tmp.Add(RV_STRING_ATTRIBUTE_SMALL_CAPS, "true");
			}
			else
			{
				attributes_tmp.Add(RV_STRING_ATTRIBUTE_SMALL_CAPS, "false");
			}
			
			RVParagraphStyle paragraphStyle = new RVParagraphStyle();
				
			foreach (XmlElement nodes in e.ChildNodes)
			{
				if (nodes.Name.Equals("name"))
				{
					this.Name = nodes.InnerText;
				}
				else if (nodes.Name.Equals("description"))
				{
					this.Description = nodes.InnerText;
				}
				else if (nodes.Name.Equals("property"))
				{
					XmlElement propertyElement = nodes;
					
					String propertyName = propertyElement.GetAttribute("name");
					String propertyUnit = propertyElement.GetAttribute("unit");
					String propertyValue = nodes.InnerText;
					
					// Only left, right and center are recorded; any other value adds nothing. The
					// continue skips the remaining property checks either way.
					if (propertyName.Equals("text-align"))
					{
						if (propertyValue.Equals("left"))
						{
							paragraphStyle.Alignment = "left";
							attributes_tmp.Add(propertyName, propertyValue);
						}
						else if (propertyValue.Equals("right"))
						{
							paragraphStyle.Alignment = "right";
							attributes_tmp.Add(propertyName, propertyValue);
						}
						else if (propertyValue.Equals("center"))
						{
							paragraphStyle.Alignment = "center";
							attributes_tmp.Add(propertyName, propertyValue);
						}
						continue;
					}
					
					if (propertyName.Equals("color"))
					{
						// Skips the first character and reads three two-digit hex pairs, each
						// divided by 255: 80 becomes 128/255, about 0.502, and FF becomes 1. A
						// value shorter than seven characters makes Substring throw.
						String hexRed = propertyValue.Substring(1, 2);
						String hexBlue = propertyValue.Substring(3, 2);
						String hexGreen = propertyValue.Substring(5, 2);
							
						Double redTemp = System.Convert.ToDouble(System.Convert.ToInt32(hexRed, 16))/255;
						hexRed = redTemp.ToString();
						Double blueTemp = System.Convert.ToDouble(System.Convert.ToInt32(hexBlue, 16))/255;
						hexBlue = blueTemp.ToString();
						Double greenTemp = System.Convert.ToDouble(System.Convert.ToInt32(hexGreen, 16))/255;
						hexGreen = greenTemp.ToString();
						
						attributes_tmp.Add("red", hexRed);
						attributes_tmp.Add("green", hexBlue);
						attributes_tmp.Add("blue", hexGreen);
						// Alpha is fixed at fully opaque.
						attributes_tmp.Add("alpha", "1.0");
					}
					else if (propertyName.Equals("font-size"))
					{
						// Keeps only percentage sizes, stored as a fraction (150 becomes 1.5);
						// sizes in other units are ignored.
						if (propertyUnit.Equals("%"))
						{
							attributes_tmp.Add("RVStringAttributeFontSize", ((System.Convert.ToDouble(propertyValue, CultureInfo.InvariantCulture))/100).ToString(CultureInfo.InvariantCulture));
						}
					}
					else if (propertyName.Equals("font-weight"))
					{
						if (propertyValue.Equals("bold"))
						{
							attributes_tmp.Add("RVStringAttributeFontWeight", propertyValue);
						}
					}
					else if (propertyName.Equals("font-style"))
					{
						if (propertyValue.Equals("italic"))
						{
							attributes_tmp.Add("RVStringAttibuteFontStyle", propertyValue);
						}
					}
					else if (propertyName.Equals("text-decoration"))
					{
						if (propertyValue.Equals("underline"))
						{
							attributes_tmp.Add("UnderlineStyleAttribute", propertyValue);
						}
					}
					// Block Attributes
					else if (propertyName.Equals("text-indent"))
					{
						// Converts inches to points at 72 per inch, so 0.25 becomes 18, and stores
						// the result as invariant-culture text. Indents in any other unit are
						// ignored.
						if (propertyUnit.Equals("in"))
						{
							paragraphStyle.FirstLineIndent = ((System.Convert.ToDouble(propertyValue, CultureInfo.InvariantCulture))*72.0).ToString(CultureInfo.InvariantCulture);
							attributes_tmp.Add(propertyName, paragraphStyle.FirstLineIndent);
						}
					}
					else if (propertyName.Equals("margin-left"))
					{
						if (propertyUnit.Equals("in"))
						{
							paragraphStyle.HeadIndent = ((System.Convert.ToDouble(propertyValue, CultureInfo.InvariantCulture))*72.0).ToString(CultureInfo.InvariantCulture);
							attributes_tmp.Add(propertyName, paragraphStyle.HeadIndent);
						}
					}
					else if (propertyName.Equals("margin-right"))
					{
						if (propertyUnit.Equals("in"))
						{
							// The tail indent is negated, so 0.5 inches becomes -36.
							paragraphStyle.TailIndent = (System.Convert.ToDouble(propertyValue, CultureInfo.InvariantCulture)*-72.0).ToString(CultureInfo.InvariantCulture);
							attributes_tmp.Add(propertyName, paragraphStyle.TailIndent);
						}
					}
				}
			}
				
			this._attributes = attributes_tmp;
		}
		
		public Dictionary<String, String> AttributedStringAttributesWithFont(ProPresenter.Common.RVFont font)
		{
			Double fontSize = font.Size;
			
			return null;
		}
	}
}
