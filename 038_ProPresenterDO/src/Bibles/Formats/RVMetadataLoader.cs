namespace ProPresenter.DO.Bibles.Formats {
    using System;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Loads bible metadata files like the ProPresenter to keep the readers free of the logic involved with the same.
    /// </summary>
    internal static class RVMetadataLoader {
        /// <summary>
        /// The name of the metadata file, or part of it for versions that have different metadata keys.
        /// </summary>
        private const string MetadataFilename = "RVMetadata.xml";

        /// <summary>
        /// The base XPath of the metadata within the file.
        /// </summary>
        private const string BaseXPath = "//RVBibleMetdata";

        /// <summary>
        /// Attempts to parse the metadata of a bible from a known known metadata format.
        /// </summary>
        /// <param name="biblePath">The path to the bible folder.</param>
        /// <param name="name">The current name of the bible that will be overriden if it's defined within the metadata.</param>
        /// <param name="trackingAbbreviation">
        /// The current name of the tracking abbreviation that will be overriden if it's defined within the metadata.
        /// </param>
        /// <param name="displayAbbreviation">
        /// The current name of the display abbreviation that will be overriden if it's defined within the metadata.
        /// </param>
        /// <param name="version">The version of the bible.</param>
        /// <param name="revision">The revision of the bible.</param>
        /// <param name="copyright">The copyright text of that will be overriden if it's defined within the metadata.</param>
        public static void TryParseMetadata (string biblePath, ref string name, ref string trackingAbbreviation, ref string displayAbbreviation, out string version, out string revision, ref string copyright) {
            // Set first so that both are empty when no metadata file exists.
            version = string.Empty;
            revision = string.Empty;

            string metadataFile = Path.Combine (biblePath, MetadataFilename);

            // A missing file is not an error, and the ref values are left unchanged.
            if (!File.Exists (metadataFile)) {
                return;
            }

            var document = new XmlDocument();

            // Read or XML parse failures propagate to the caller; DB3Bible wraps them in its
            // metadata error.
            using (var inputStream = new FileStream (metadataFile, FileMode.Open, FileAccess.Read)) {
                document.Load (inputStream);

                // The current value is passed as the fallback. When the document has no root
                // element, the field becomes empty rather than keeping its value.
                name = document.DocumentElement?.GetValue (BaseXPath + "/name", name) ?? string.Empty;
                trackingAbbreviation = document.DocumentElement?.GetValue (BaseXPath + "/abbreviation", trackingAbbreviation) ?? string.Empty;
                // Upper-cased to match how DB3Bible derives the display abbreviation.
                displayAbbreviation = document.DocumentElement?.GetValue (BaseXPath + "/displayAbbreviation", displayAbbreviation).ToUpperInvariant() ?? string.Empty;

                // These default to empty when the file does not define them.
                version = document.DocumentElement?.GetValue (BaseXPath + "/version", "") ?? string.Empty;
                revision = document.DocumentElement?.GetValue (BaseXPath + "/revision", "") ?? string.Empty;

                copyright = document.DocumentElement?.GetValue (BaseXPath + "/license", copyright) ?? string.Empty;
            }
        }
    }
}
