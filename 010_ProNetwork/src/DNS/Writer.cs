/*
 * Builds a packet in a growable byte list, using big-endian integers and uncompressed domain
 * names. Writes normally append. While a write index is set, they are inserted at that position
 * instead, which FinishLengthPlaceholder uses to place a length in front of data already written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Pro.Common.Collections;

namespace Pro.Network.DNS
{
    internal class Writer : IEnumerable<byte>
    {
        private List<byte> _buffer = new List<byte>();
        private int? _writeIndex = null;
        private int? _lengthPlaceholder = null;
        
        public byte[] ExportData() => _buffer.ToArray();

        public void Write(byte[] data)
        {
            if (!_writeIndex.HasValue)
            {
                _buffer.AddRange(data);
            }
            else
            {
                _buffer.InsertRange(_writeIndex.Value, data);
                _writeIndex += data.Length;
            }
        }

        public void WriteByte(byte data)
        {
            if (!_writeIndex.HasValue)
            {
                _buffer.Add(data);
            }
            else
            {
                _buffer.Insert(_writeIndex.Value, data);
                _writeIndex += 1;
            }
        }

        public void WriteUInt16(ushort data)
        {
            WriteByte((byte)(data >> 8));
            WriteByte((byte)(data & 0xFF));
        }

        public void WriteUInt32(uint data)
        {
            WriteUInt16((ushort)(data >> 16));
            WriteUInt16((ushort)(data & 0xFFFF));
        }

        public void WriteString(string data)
        {
            var bytes = Encoding.UTF8.GetBytes(data);
            // Each label is written as a one-byte length followed by its UTF-8 bytes.
            WriteByte((byte)bytes.Length);
            Write(bytes);
        }

        public void WriteDomainName(string data)
        {
            // Empty pieces are dropped, so "a.b." and "a.b" encode the same and an empty name
            // becomes a single zero byte.
            data.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).ForEach(WriteString);
            WriteByte(0);
        }

        public void StartLengthPlaceholder()
        {
            // Only one placeholder can be open at a time; a second Start before Finish throws.
            if (_lengthPlaceholder != null)
                throw new InvalidOperationException();
            
            _lengthPlaceholder = _buffer.Count;
            WriteUInt16(0xFFFF);
        }

        public void FinishLengthPlaceholder()
        {
            if (_lengthPlaceholder == null)
                throw new InvalidOperationException();
            
            _writeIndex = _lengthPlaceholder;
            _buffer.RemoveAt(_writeIndex.Value);
            _buffer.RemoveAt(_writeIndex.Value);
            
            // The two placeholder bytes were removed just above, so this difference is the payload
            // size. A placeholder at 20 followed by 4 bytes gives 26 - 2 - 20 = 4, which is
            // inserted back at 20.
            WriteUInt16((ushort)(_buffer.Count - _lengthPlaceholder.Value));
            _writeIndex = null;
            _lengthPlaceholder = null;
        }

        public IEnumerator<byte> GetEnumerator() => _buffer.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
