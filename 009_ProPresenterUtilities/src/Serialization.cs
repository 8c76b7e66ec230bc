/*
 * Opens a fixed stage-display data file under the user's roaming application data folder and runs
 * an XmlSerializer for type object over it, through a reader that rejects DTDs and resolves no
 * external resources.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ProPresenter.Utilities
{
    public class Serialization
    {
        public static void Deserialize()
        {
            XmlSerializer SerializerObj = new XmlSerializer(typeof(object));

            // FileMode.Open throws if the file is absent, and nothing here catches it.
            using (FileStream ReadFileStream = new FileStream(@"C:\Users\Renvolin\AppData\Roaming\RenewedVision\ProPresenter6\stageDisplayData.pro6data", 
                FileMode.Open))
            using (XmlReader reader = XmlReader.Create(ReadFileStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                SerializerObj.Deserialize(reader);
            }
        }
    }
}
