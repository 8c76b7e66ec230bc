/*
 * Adds a dictionary extension method that writes the dictionary's entries to a stream as a JSON
 * object.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Pro.Reporting.Extensions
{
    public static class DxDiagReaderExtension
    {
        public static void WriteAsJson(this Dictionary<string, object> items, Stream stream)
        {
            // Writes UTF-8 JSON at the stream's current position and leaves the stream open.
            JsonSerializer.Serialize(stream, items);
        }
    }
}
