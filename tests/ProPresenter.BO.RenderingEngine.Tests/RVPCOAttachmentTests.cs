/*
 * Builds an attachment from an XElement, writes it with WriteXml inside the element named by
 * GetElementName, and reads it back with ReadXml, checking that the size and both dates survive.
 * The dates are written with the current culture's DateTime.ToString and read back in the same
 * process, so both sides use the same culture.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class RVPCOAttachmentTests
{
    [Fact]
    public void A_plan_attachment_keeps_its_size_and_dates_when_written_and_read_back()
    {
        var written = new RVPCOAttachment();
        // The read-side names mix casing styles (fileName, created_at, updatedAt); the dates
        // asserted later show these names are the ones read.
        written.ReadXElement(new RVSerializerInfo(), new XElement("attachment",
            new XElement("id", "7"),
            new XElement("fileName", "Amazing Grace.pro5"),
            new XElement("size", "2048"),
            new XElement("created_at", new DateTime(2030, 3, 1, 9, 0, 0).ToString()),
            new XElement("updatedAt", new DateTime(2030, 3, 2, 9, 0, 0).ToString())));

        var xml = new StringBuilder();
        using (var writer = XmlWriter.Create(xml))
        {
            // WriteXml writes only the inner content, so the test opens and closes the wrapping
            // element itself.
            writer.WriteStartElement(written.GetElementName());
            written.WriteXml(writer, 0);
            writer.WriteEndElement();
        }

        var read = new RVPCOAttachment();
        using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
        {
            // MoveToContent skips the XML declaration and places the reader on the root element
            // before ReadXml.
            reader.MoveToContent();
            read.ReadXml(reader);
        }

        Assert.Equal(2048, read.Filesize);
        Assert.Equal(new DateTime(2030, 3, 1, 9, 0, 0), read.CreatedAt);
        Assert.Equal(new DateTime(2030, 3, 2, 9, 0, 0), read.UpdatedAt);
    }
}
