/*
 * Adds string extensions for case-controlled searching and a null fallback. It also adds XElement
 * extensions that read child elements and attributes with defaults and find children by an
 * rvXMLIvarName or rvXMLDictionaryKey attribute. Both lookups use the Attribute helper here and
 * treat a missing tag attribute as empty.
 */
namespace ProPresenter.Common
{
    #region Using, using, there is no spoon
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    #endregion

    public static class StringHelper
    {
        public static Boolean Contains(this String source, String check, StringComparison comparison)
        {
            // An empty check returns true, since IndexOf finds it at 0. A null source throws
            // NullReferenceException.
            return source.IndexOf(check, comparison) >= 0;
        }

        /// <summary>
        /// Matches the extension anywhere in the string, not only at the end, ignoring case with
        /// invariant culture.
        /// </summary>
        /// <summary>
        /// The text itself, or the fallback when it is null.
        /// </summary>
        public static String Safe(this String source, String fallback)
        {
            return source ?? fallback;
        }

        public static Boolean ContainsFileExtension(this String source, String extension)
        {
            // For example, ".TXT" is found in "notes.txt.bak".
            return source.IndexOf(extension, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        public static Boolean EndsWithFileExtension(this String source, String extension)
        {
            // Unlike ContainsFileExtension, this returns false for ".txt" in "notes.txt.bak".
            return source.EndsWith(extension, StringComparison.InvariantCultureIgnoreCase);
        }

        public static String Element(this XElement element , XName name, String defaultValue, Boolean allowNull = false)
        {
            // Only a direct child is checked. XElement.Value is never null (an element with no
            // text gives an empty string), so any existing child returns its value, and
            // defaultValue applies only when the child is missing.
            XElement x = element.Element(name);
            if(x != null)
            {
                if(allowNull || x.Value != null)
                {
                    return x.Value;
                }
            }

            return defaultValue;
        }

        public static String Attribute(this XElement element, XName name, String defaultValue = null, Boolean allowNull = false)
        {
            // As with Element, XAttribute.Value is never null, so an existing attribute's value is
            // returned even when empty. The defaultValue applies only when the attribute is
            // missing.
            XAttribute x = element.Attribute(name);
            if(x != null)
            {
                if(allowNull || x.Value != null)
                {
                    return x.Value;
                }
            }

            return defaultValue;
        }

        public static void SetElementIvarName(this XElement element , String ivarName)
        {
            // Adds or replaces the attribute that ElementByIvarName matches. Passing null removes
            // the attribute.
            element.SetAttributeValue("rvXMLIvarName", ivarName);
        }

        public static XElement ElementByIvarName(this XElement element, String ivarName, String requiredElementName = null)
        {
            IEnumerable<XElement> elements;

            if(requiredElementName != null)
            {
                // Searches only direct children and compares values ordinally. A child without the
                // attribute counts as having an empty value. Returns the first match in document
                // order, or null.
                elements = element.Elements(requiredElementName).Where(x => x.Attribute("rvXMLIvarName", "") == ivarName);
            }
            else
            {
                elements = element.Elements().Where(x => x.Attribute("rvXMLIvarName", "") == ivarName);
            }

            return elements.FirstOrDefault();
        }

        public static XElement ElementByDictionaryKey(this XElement element, String dictionaryKey, String requiredElementName = null)
        {
            IEnumerable<XElement> elements;

            if(requiredElementName != null)
            {
                // Same search as ElementByIvarName, but keyed on the rvXMLDictionaryKey attribute.
                elements = element.Elements(requiredElementName).Where(x => x.Attribute("rvXMLDictionaryKey", "") == dictionaryKey);
            }
            else
            {
                elements = element.Elements().Where(x => x.Attribute("rvXMLDictionaryKey", "") == dictionaryKey);
            }

            return elements.FirstOrDefault();
        }
    }
}
