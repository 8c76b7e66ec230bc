/*
 * Builds one file record by reading a fixed binary layout in order: flags, class id, size, point,
 * attributes, three timestamps, a size split into 32-bit halves, then a 520-byte UTF-16 name.
 */
using Pro.Common.Win32;
using System;
using System.IO;
using System.Text;
using System.Windows;

namespace Pro.UI.DragDropHelper
{
    public class FileDescriptor
    {
        public int Flags { get; }
        public Guid ClassId { get; }
        public Size Size { get; }
        public POINT Point { get; }
        public FileAttributes FileAttributes { get; }
        public DateTime CreationTime { get; }
        public DateTime LastAccessTime { get; }
        public DateTime LastWriteTime { get; }
        public long FileSize { get; }
        public string FileName { get; }

        public FileDescriptor(BinaryReader reader)
        {
            Flags = (int)reader.ReadUInt32();
            ClassId = new Guid(reader.ReadBytes(16));
            Size = new Size(reader.ReadInt32(), reader.ReadInt32());
            Point = new POINT { X = reader.ReadInt32(), Y = reader.ReadInt32() };
            FileAttributes = (FileAttributes)(int)reader.ReadUInt32();
            // Each timestamp is a 64-bit count of 100-nanosecond ticks added to the base date,
            // which is the same unit DateTime ticks use.
            CreationTime = new DateTime(1601, 1, 1).AddTicks(reader.ReadInt64());
            LastAccessTime = new DateTime(1601, 1, 1).AddTicks(reader.ReadInt64());
            LastWriteTime = new DateTime(1601, 1, 1).AddTicks(reader.ReadInt64());
            // The high half is read first and then the low half, so halves 1 and 5 give
            // 4294967301.
            FileSize = ((long)reader.ReadUInt32() << 32) | reader.ReadUInt32();
            var buffer = reader.ReadBytes(520);
            // Steps two bytes at a time to find a UTF-16 null terminator, so i stops at the
            // terminator or at the buffer length if there is none.
            int i = 0;
            while (i < buffer.Length)
            {
                if (buffer[i] == 0 && buffer[i + 1] == 0)
                {
                    break;
                }
                i += 2;
            }
            FileName = Encoding.Unicode.GetString(buffer, 0, i);
        }
    }
}
