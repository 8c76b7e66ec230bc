using System.IO;
using System.Xml;

namespace ProPresenter.BO.Common
{
    public static class PreferencesValidationUtility
    {
        /// <summary>
        /// Returns true only when the root namespace was rewritten and saved. A missing file
        /// returns false untouched. Any read or write failure deletes the file and returns false.
        /// </summary>
        public static bool CheckValidSchemaAndRollbackIfRequired(string filePath)
        {
            var schemaChanged = false;

            if (File.Exists(filePath))
            {
                // The following code segment modifies the schema if it is older one for 
                // migrating the preferences files previously saved in our NameSpace
                // which is already deprecated. So the Serializer Deserialize method
                // can work without any hindrance
                try
                {
                    var xmlDocument = new XmlDocument();
                    // No resolver, so no external DTDs or entities are fetched while parsing.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(filePath);

                    var root = xmlDocument.DocumentElement;

                    var rootNode = (XmlNode)root;

                    // Only the root element's attributes are checked, and the first match ends the
                    // scan.
                    foreach (XmlAttribute o in rootNode.Attributes)
                    {
                        // Value needs to be changed as per the new Namespace
                        if (o.Name == "xmlns" &&
                            o.Value == "http://schemas.datacontract.org/2004/07/ProPresenter.BO.Common")
                        {
                            o.Value = "http://schemas.datacontract.org/2004/07/ProPresenter.BO.Common.Preferences";
                            schemaChanged = true;
                            break;
                        }
                    }

                    if (schemaChanged)
                    {
                        // Saves only when something changed, leaving current files untouched.
                        xmlDocument.Save(filePath);
                    }
                }
                catch
                {
                    schemaChanged = false;
                    /// if there is a failure in the updation of the schema
                    /// so the damaged file will be deleted automatically
                    File.Delete(filePath);
                }
            }

            return schemaChanged;
        }
    }
}
